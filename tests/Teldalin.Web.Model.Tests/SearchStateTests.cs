using System;
using System.Collections.Generic;
using Teldalin.Web.Model;
using Teldalin.Web.Model.StateModels;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class SearchStateTests
    {
        /// <summary>
        /// Cloneable subclass with a list and a dictionary field. It checks that Clone copies the
        /// items of each collection, including null entries.
        /// </summary>
        private class SavedSearches : Cloneable
        {
            public List<SearchCriteriaModel> Searches = new List<SearchCriteriaModel>();
            public Dictionary<string, SearchCriteriaModel> Named = new Dictionary<string, SearchCriteriaModel>();
        }

        /// <summary>
        /// Match and PropertyCount are what the undo tests rely on to decide whether a search is
        /// kept in the history.
        /// </summary>
        private static PageStateModel PageWithSearch(string term, bool match, int found)
        {
            var page = new PageStateModel();
            page.CurrentSearch.PropertySearch.SearchTerm = term;
            page.CurrentSearch.PropertySearch.Match = match;
            page.CurrentSearch.PropertyCount = found;
            return page;
        }

        [Fact]
        public void NewSearchKeepsAMatchedSearchForUndoAndCarriesTheGroupKey()
        {
            var page = PageWithSearch("Leeds", true, 12);
            page.CurrentSearch.SearchGroupKey = "retire";
            var leeds = page.CurrentSearch;

            // NewSearchCriteria starts an empty search but carries SearchGroupKey over. The
            // matched Leeds search is kept, so undo restores that same instance.
            page.NewSearchCriteria();

            Assert.Null(page.CurrentSearch.PropertySearch.SearchTerm);
            Assert.Equal("retire", page.CurrentSearch.SearchGroupKey);
            Assert.True(page.UndoSearchCriteria());
            Assert.Same(leeds, page.CurrentSearch);
            // Only one search was kept. After restoring it nothing is left to undo, and a second
            // undo returns false without changing CurrentSearch.
            Assert.False(page.CanUndoSearchCriteria);
            Assert.False(page.UndoSearchCriteria());
            Assert.Same(leeds, page.CurrentSearch);
        }

        [Fact]
        public void SearchesThatFoundNothingLeaveTheHistory()
        {
            var page = PageWithSearch("Leeds", true, 12);
            var leeds = page.CurrentSearch;
            page.NewSearchCriteria();
            page.CurrentSearch.PropertySearch.Match = true;
            page.CurrentSearch.PropertySearch.SearchTerm = "Otley";
            // Otley is matched, but its PropertyCount is never set, so it is not kept.
            page.NewSearchCriteria();
            page.CurrentSearch.PropertySearch.SearchTerm = "Nowhere";
            page.CurrentSearch.PropertyCount = 4;
            // Nowhere found 4 properties but was never marked as a match, so it is not kept
            // either. Undo goes straight back to Leeds.
            page.NewSearchCriteria();

            Assert.True(page.UndoSearchCriteria());
            Assert.Same(leeds, page.CurrentSearch);
            Assert.False(page.CanUndoSearchCriteria);
        }

        [Fact]
        public void CurrentDBTypeSetsTheSearchsDBType()
        {
            var page = new PageStateModel();
            // The setter also writes DBType on the current search.
            page.CurrentDBType = 3;

            Assert.Equal(3, page.CurrentDBType);
            Assert.Equal(3, page.CurrentSearch.DBType);
        }

        [Fact]
        public void PageStateCloneHasItsOwnSearch()
        {
            var page = PageWithSearch("Leeds", true, 12);
            page.CurrentPropID = 77;
            page.SearchGroupKey = "retire";

            // The clone gets its own CurrentSearch and PropsToDelete. Changes made through the
            // clone leave the original alone, while CurrentPropID, SearchGroupKey and
            // PropertyCount carry over.
            var clone = (PageStateModel)page.Clone();
            clone.CurrentSearch.PropertySearch.SearchTerm = "York";

            Assert.NotSame(page.CurrentSearch, clone.CurrentSearch);
            Assert.Equal(77, clone.CurrentPropID);
            Assert.Equal("retire", clone.SearchGroupKey);
            Assert.Equal(12, clone.CurrentSearch.PropertyCount);
            Assert.Equal("Leeds", page.CurrentSearch.PropertySearch.SearchTerm);
            clone.PropsToDelete.Add(5);
            Assert.Empty(page.PropsToDelete);
        }

        [Fact]
        public void CloneableClonesTheItemsOfItsListsAndDictionariesIntoItsOwn()
        {
            var saved = new SavedSearches();
            var leeds = new SearchCriteriaModel { MinPrice = 100000 };
            saved.Searches.Add(leeds);
            saved.Searches.Add(null);
            saved.Named["leeds"] = leeds;
            saved.Named["none"] = null;

            // Each non-null item is cloned into the clone's own collections, equal by value but
            // not the same instance. Null entries stay null, and the original collections keep the
            // original items.
            var clone = (SavedSearches)saved.Clone();

            Assert.Same(leeds, saved.Searches[0]);
            Assert.Same(leeds, saved.Named["leeds"]);
            Assert.NotSame(leeds, clone.Searches[0]);
            Assert.NotSame(leeds, clone.Named["leeds"]);
            Assert.True(leeds == clone.Named["leeds"]);
            Assert.Null(clone.Searches[1]);
            Assert.Null(clone.Named["none"]);
        }

        [Fact]
        public void SearchCriteriaCompareByValue()
        {
            // Both models compare by value and hash to match, so a different but equal instance is
            // found in a HashSet.
            var left = new SearchCriteriaModel { MinPrice = 100000, MinBedrooms = 2 };
            var right = new SearchCriteriaModel { MinPrice = 100000, MinBedrooms = 2 };
            Assert.True(left == right);
            Assert.Contains(right, new HashSet<SearchCriteriaModel> { left });
            Assert.Contains(right.PropertySearch, new HashSet<GeoSearchModel> { left.PropertySearch });
            // == and != accept null on either side without throwing.
            SearchCriteriaModel noSearch = null;
            GeoSearchModel noGeoSearch = null;
            Assert.True(noSearch == null && noGeoSearch == null);
            Assert.True(noSearch != left && noGeoSearch != left.PropertySearch);

            right.PropertySearch.SearchTerm = "Leeds";
            Assert.True(left != right);
            Assert.False(left.Equals(null));

            right.PropertySearch.SearchTerm = null;
            // AgentSearch takes part in equality as well as PropertySearch.
            right.AgentSearch.Posttown = "Leeds";
            Assert.False(left.Equals(right));
            Assert.False(left.PropertySearch.Equals(null));
        }

        [Fact]
        public void SearchCriteriaCloneCopiesPropertyAndAgentSearch()
        {
            var search = new SearchCriteriaModel { MaxPrice = 250000 };
            search.PropertySearch.SearchTerm = "Leeds";
            search.AgentSearch.OutCode = "LS1";

            // PropertySearch and AgentSearch are copied as separate objects. The clone starts
            // equal, and later edits to it do not reach the original.
            var clone = (SearchCriteriaModel)search.Clone();
            Assert.True(clone == search);

            clone.PropertySearch.SearchTerm = "York";
            clone.AgentSearch.OutCode = "YO1";
            Assert.Equal("Leeds", search.PropertySearch.SearchTerm);
            Assert.Equal("LS1", search.AgentSearch.OutCode);
        }

        [Fact]
        public void MapMarkersStartHiddenCompareAndClone()
        {
            var options = new MapMarkerOptions();
            // Every marker type starts hidden.
            foreach (MapMarkerType marker in Enum.GetValues(typeof(MapMarkerType)))
            {
                Assert.False(options[marker]);
            }

            options[MapMarkerType.Station] = true;
            // Equality compares the per-marker flags, so one shown marker makes the options
            // unequal.
            Assert.False(options.Equals((object)new MapMarkerOptions()));

            var clone = (MapMarkerOptions)options.Clone();
            Assert.True(clone.Equals((object)options));
            Assert.True(clone.Equals(options));
            clone[MapMarkerType.Hospital] = true;
            Assert.False(options[MapMarkerType.Hospital]);
            Assert.False(clone.Equals((object)options));
        }

        [Fact]
        public void ControllerStateCopiesTheOneGivenOrStartsEmpty()
        {
            // A null argument starts from Controller.None, no results page and
            // RegistrationUserStatus.None. Passing a state copies those three values.
            var last = new ControllerState(null)
            {
                LastPage = Controller.SearchController,
                LastResultsPage = "/results?page=2",
                UserStatus = RegistrationUserStatus.Current
            };

            var next = new ControllerState(last);
            var empty = new ControllerState(null);

            Assert.Equal(Controller.SearchController, next.LastPage);
            Assert.Equal("/results?page=2", next.LastResultsPage);
            Assert.Equal(RegistrationUserStatus.Current, next.UserStatus);
            Assert.Equal(Controller.None, empty.LastPage);
            Assert.Null(empty.LastResultsPage);
            Assert.Equal(RegistrationUserStatus.None, empty.UserStatus);
        }
    }
}
