/*
 * Shortlist sort orders; OrderAdded is explicitly 0, the others follow as 1 to 5.
 */
namespace Teldalin.Web.Model
{
    public enum ShortlistSortOrder
    {
        OrderAdded = 0,
        PriceDescending,
        PriceAscending,
        Average,
        RecentlyUpdated,
        AgentName
    }
}
