/*
 * Search states; Bookmark is 0 and therefore the default value.
 */
namespace Teldalin.Web.Model
{
    public enum SearchState
    {
        Bookmark,
        NewSearch,
        Results,
        NoPlaceMatch,
        MultiplePlaceMatch,
        CriteriaNotFound
    }
}
