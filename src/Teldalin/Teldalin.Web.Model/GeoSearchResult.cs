/*
 * Geo search outcomes; NoSearch is 0 and therefore the default value.
 */
namespace Teldalin.Web.Model
{
    public enum GeoSearchResult
    {
        NoSearch,
        OutcodeMatched,
        SectorMatched,
        LocationsFound,
        SingleLocationFound,
        NoMatch,
        CountyMatch
    }
}
