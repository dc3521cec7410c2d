/*
 * Property orderings numbered 0 (AscendingPrice) to 3 (DescendingLatest); AscendingPrice is the
 * default.
 */
namespace Teldalin.Web.Model
{
    public enum PropertyOrder
    {
        AscendingPrice,
        DescendingPrice,
        DescendingDate,
        DescendingLatest
    }
}
