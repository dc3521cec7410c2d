/*
 * Page state contract with a read-only SearchGroupID and a settable byte CurrentDBType.
 */
namespace Teldalin.Web.Model
{
    public interface IPageStateModel
    {
        int SearchGroupID { get; }

        byte CurrentDBType { get; set; }
    }
}
