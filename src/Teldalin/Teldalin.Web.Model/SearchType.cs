/*
 * Search kinds numbered 0 (NewPropertySearch) to 4 (BookmarkPropertySearch), marked Serializable.
 */
using System;

namespace Teldalin.Web.Model
{
    [Serializable]
    public enum SearchType
    {
        NewPropertySearch,
        AmendedPropertySearch,
        AgentSearch,
        SoldPriceSearch,
        BookmarkPropertySearch
    }
}
