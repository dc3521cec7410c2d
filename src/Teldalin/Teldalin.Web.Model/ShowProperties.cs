/*
 * Display choices ForSaleOnly (0, the default) and ForSaleIncSold (1).
 */
namespace Teldalin.Web.Model
{
    public enum ShowProperties
    {
        ForSaleOnly,
        ForSaleIncSold
    }
}
