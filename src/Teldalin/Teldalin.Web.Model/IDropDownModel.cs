/*
 * Read-only contract of Label, DataColumn and DataValue strings plus an int Count.
 */
namespace Teldalin.Web.Model
{
    public interface IDropDownModel
    {
        string Label { get; }

        string DataColumn { get; }

        string DataValue { get; }

        int Count { get; }
    }
}
