/*
 * Geo search types; None is explicitly 0, and the rest follow implicitly as 1 to 6.
 */
namespace Teldalin.Web.Model
{
    public enum GeoSearchType
    {
        None = 0,
        Outcode,
        Sector,
        Locations,
        UKCounty,
        Bookmark,
        LocationBased
    }
}
