/*
 * Defines the serializable state kept for a web user's pages. It covers a geographic search
 * description, a firm, branch and client id set, the overall page state, and the criteria of a
 * property search. SearchCriteriaModel owns two GeoSearchModel instances, one for the property
 * search and one for the agent search. PageStateModel owns the current SearchCriteriaModel plus a
 * history used for undo. Both search models define value equality and hashing over their fields
 * and deep-copy their nested GeoSearchModel and marker options when cloned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Use to store page state
    /// </summary>
    [Serializable]
    public class GeoSearchModel : ICloneable
    {

        /// <summary>Current search sting </summary>
        public GeoSearchType GeoSearchType;

        /// <summary>geosearch result</summary>
        public GeoSearchResult GeoSearchResult;
        public string GeoSearch;
        public int AliasID;
        public int MinEasting;
        public int MaxEasting;
        public int MinNorthing;
        public int MaxNorthing;

        public float MinLongitude;
        public float MaxLongitude;
        public float MinLatitude;
        public float MaxLatitude;

        public float MapCenterLongitude;
        public float MapCenterLatitude;
        public int MapZoom;
        
        public string SearchTerm;
        public bool Match;
        public bool MapSearch;
        public string OutCode;
        public string Posttown;



        public string County;
        public int CountyID;

        /// <summary>
        /// Excluded from serialization, so a deserialized model has this field null until the
        /// getter below rebuilds it with every marker hidden.
        /// </summary>
        [NonSerialized]
        private Teldalin.Web.Model.StateModels.MapMarkerOptions mapMarkerOptions = new Teldalin.Web.Model.StateModels.MapMarkerOptions();
        /// <summary>
        /// Never returns null: a missing value is replaced on first read by a fresh instance with
        /// all markers hidden.
        /// </summary>
        public Teldalin.Web.Model.StateModels.MapMarkerOptions MapMarkerOptions
        {
            get
            {
                if (mapMarkerOptions == null)
                {
                    mapMarkerOptions = new Teldalin.Web.Model.StateModels.MapMarkerOptions();
                }

                return mapMarkerOptions;
            }

            set
            {
                mapMarkerOptions = value;
            }
        }

        #region public overides

        /// <summary>
        /// Compares the search fields by value, with strings compared by content. CountyID and
        /// MapMarkerOptions take no part, so two searches that differ only in those are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            GeoSearchModel other = (GeoSearchModel)obj;
            if (this.GeoSearchType == other.GeoSearchType &&
                this.GeoSearchResult == other.GeoSearchResult &&
                GeoSearch == other.GeoSearch &&
                AliasID == other.AliasID &&
                MinEasting == other.MinEasting &&
                MaxEasting == other.MaxEasting &&
                MinNorthing == other.MinNorthing &&
                MaxNorthing == other.MaxNorthing &&
                MinLongitude == other.MinLongitude &&
                MaxLongitude == other.MaxLongitude &&
                MinLatitude == other.MinLatitude &&
                MaxLatitude == other.MaxLatitude &&
                MapCenterLongitude == other.MapCenterLongitude &&
                MapCenterLatitude == other.MapCenterLatitude &&
                MapZoom == other.MapZoom &&
                SearchTerm == other.SearchTerm &&
                Match == other.Match &&
                MapSearch == other.MapSearch &&
                OutCode == other.OutCode &&
                Posttown == other.Posttown &&
                County == other.County)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Uses only AliasID and SearchTerm, both of which Equals compares, so equal models always
        /// hash alike. For AliasID 7 and a null SearchTerm the hash is 7.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 0;

            result += AliasID;
            if (SearchTerm != null) result += SearchTerm.GetHashCode();

            return result;
        }

        #endregion

        /// <summary>
        /// MemberwiseClone copies every field, including the reference to the marker options, so
        /// the clone is given its own copy afterwards. Otherwise toggling a marker on one model
        /// would change the other.
        /// </summary>
        public object Clone()
        {
            GeoSearchModel clone = (GeoSearchModel) this.MemberwiseClone();
            if (clone.MapMarkerOptions != null)
            {
                clone.MapMarkerOptions = (Teldalin.Web.Model.StateModels.MapMarkerOptions) MapMarkerOptions.Clone();
            }
            else
            {
                clone.MapMarkerOptions = new Teldalin.Web.Model.StateModels.MapMarkerOptions();
            }
            return clone;
        }

        /// <summary>
        /// The static object.Equals returns true for the same reference or for two nulls, and false
        /// when only one side is null. Otherwise it calls the Equals override. Using it avoids
        /// calling this operator again recursively.
        /// </summary>
        public static bool operator ==(GeoSearchModel leftModel, GeoSearchModel rightModel)
        {
            return Equals(leftModel, rightModel);
        }

        public static bool operator !=(GeoSearchModel leftModel, GeoSearchModel rightModel)
        {
            return !Equals(leftModel, rightModel);
        }
    }

    /// <summary>
    /// This class is used to carry the key information about inetusers
    /// </summary>
    [Serializable]
    public class KeyModel : ICloneable
    {
        private int _clientid;
        private short _branchid;
        private int _firmid;


        /// <summary>
        /// All three ids are value types, so MemberwiseClone gives a fully independent copy.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }



        public int FirmID
        {
            get { return _firmid; }
            set { _firmid = value; }
        }

        public short BranchID
        {
            get { return _branchid; }
            set { _branchid = value; }
        }

        public int ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }
    }

    /// <summary>
    /// class to store global page state
    /// </summary>
    [Serializable]
    public class PageStateModel : Cloneable, ISearchPageStateModel, IPageStateModel
    {
        #region Private vars
        private int currentPropID;
        private SearchState searchstate;
        private SearchState agentsearchstate;
        private UploadTypes uploadType;
        private string googlemapkey;
        /// <summary>
        /// Defaults to 1, matching the DBType default in SearchCriteriaModel.
        /// </summary>
        private byte dbtype = 1;
        /// <summary>
        /// Results paging starts at page 1.
        /// </summary>
        private int currentResultsPage = 1;
        /// <summary>
        /// Holds at most one earlier search, since NewSearchCriteria clears the stack before each
        /// push; UndoSearchCriteria pops it.
        /// </summary>
        private Stack<SearchCriteriaModel> searchCriteriaHistory = new Stack<SearchCriteriaModel>();
        private List<int> propsToDelete = new List<int>();
        protected bool disposed;
        private int searchgroup;
        private string searchgroupkey = string.Empty;
        #endregion
        #region Public var
        /// <summary>
        /// Stores the search criteria
        /// </summary>
        public SearchCriteriaModel CurrentSearch = new SearchCriteriaModel();
        /// <summary>Stores the user details</summary>
        public WebUserModel CurrentUser;
        /// <summary>Stores the email details for when a user emails a friend</summary>
        public EmailAFriendModel EmailAFriend;

        #endregion
        #region public properties
        /// <summary>
        /// Getter/setter for the current propertyID in the Property view
        /// </summary>
        public int CurrentPropID
        {
            get { return this.currentPropID; }
            set { this.currentPropID = value; }
        }
        /// <summary>
        /// Getter/setter for the google map key used in in the Property view
        /// </summary>
        public string MapKey
        {
            get { return googlemapkey; }
            set { googlemapkey = value; }
        }
        /// <summary>
        /// Getter/setter for the PropertySearchState
        /// </summary>
        public SearchState PropertySearchState
        {
            get { return this.searchstate; }
            set { this.searchstate = value; }
        }
        /// <summary>
        /// Getter/setter for the AgentSearchState
        /// </summary>
        public SearchState AgentSearchState
        {
            get { return this.agentsearchstate; }
            set { this.agentsearchstate = value; }
        }
        /// <summary>
        /// Getter/setter for the search group id
        /// </summary>
        public int SearchGroupID
        {
            get { return searchgroup; }
            set { searchgroup = value; }
        }
        public string SearchGroupKey
        {
            get { return searchgroupkey; }
            set { searchgroupkey = value; }
        }
        /// <summary>
        /// Getter/setter for the database type, note this is byte as enums and sqltypes dont mix
        /// </summary>
        public byte CurrentDBType
        {
            get { return this.dbtype; }
            // Also writes the value into the current search, so the two agree at the moment of
            // setting.
            set { this.dbtype = value; this.CurrentSearch.DBType = value; }
        }

        public int ResultsPage
        {
            get { return currentResultsPage; }
            set { currentResultsPage = value; }
        }

        /// <summary>
        /// Restores the saved search as CurrentSearch, which empties the history. When there is no
        /// saved search it returns false and changes nothing. The search being replaced is
        /// discarded, not saved.
        /// </summary>
        public bool UndoSearchCriteria()
        {
            if (CanUndoSearchCriteria)
            {
                CurrentSearch = searchCriteriaHistory.Pop();
                return true;
            }

            return false;
        }

        public bool CanUndoSearchCriteria
        {
            get { return searchCriteriaHistory.Count > 0; }
        }

        /// <summary>
        /// Helper function to let us know that we are running a new search
        /// 
        /// If the current search matched and found properties it replaces the search history,
        /// so that users can go back to it with undo after a search that was too specific.
        /// Searches with no match leave the history as it was.
        /// The search group key is carried over to the new search.
        /// </summary>
        public void NewSearchCriteria()
        {
            // Example: a matched search that found 12 properties is pushed. If the next search
            // finds 0 and NewSearchCriteria runs again, the history still holds the 12-property
            // search. Only SearchGroupKey is carried over; SearchGroupID and every other criterion
            // start from their defaults.
            if (this.CurrentSearch.PropertySearch.Match && this.CurrentSearch.PropertyCount > 0)
            {
                searchCriteriaHistory.Clear();
                searchCriteriaHistory.Push(this.CurrentSearch);
            }
            string searchgroupkey = this.CurrentSearch.SearchGroupKey;
            this.CurrentSearch = new SearchCriteriaModel();
            this.CurrentSearch.SearchGroupKey = searchgroupkey;
        }

        public UploadTypes UploadType
        {
            get { return uploadType; }
            set { uploadType = value; }
        }

        /// <summary>
        /// Returns the live list, so callers add and remove ids on it directly.
        /// </summary>
        public List<int> PropsToDelete { get { return propsToDelete; } }
        #endregion
    }

    /// <summary>
    /// UI use, stores the users search
    /// </summary>
    [Serializable]
    public class SearchCriteriaModel : ICloneable
    {
        /// <summary>
        /// In some applications use to store the searchgroupid. This is the id which is used if more than one filter has to be used i.e. retirementhomefinder
        /// </summary>
        public int SearchGroupID;
        public string SearchGroupKey;

        /// <summary>
        /// Defaults to 1. PageStateModel.CurrentDBType copies its value here whenever it is set.
        /// </summary>
        public byte DBType = 1;
        public int MinPrice;
        public int MaxPrice;
        public int MinArea;
        public int MaxArea;
        public bool ValidSearch;
        public int DaysOld;
        public int WithinNMiles;
        public int MinBedrooms;
        /// <summary>
        /// These string criteria start empty rather than null, while SearchGroupKey and the array
        /// fields start null.
        /// </summary>
        public string SolexWebCode = string.Empty;
        public string Inetref = string.Empty;
        public string Street = string.Empty;
        public bool Vtour;
        public ShowProperties DisplayOptions;
        public string UserDefinedField = string.Empty;
        public string UserDefinedField2 = string.Empty;
        public string[] CustomRegions;
        public int PropertyCount;
        public string[] Types;
        public PropertyOrder OrderBy;
        /// <summary>
        /// Each criteria object owns its own two GeoSearchModel instances, which Clone copies
        /// deeply.
        /// </summary>
        public GeoSearchModel AgentSearch = new GeoSearchModel();
        public GeoSearchModel PropertySearch = new GeoSearchModel();
        public string[] Qualifiers;
        public string[] Investments;
        public string[] Counties;
        public string[] Branches;
        public string[] Locations;

        #region public overides

        /// <summary>
        /// Compares the scalar and string fields, the two nested geo searches through their own
        /// Equals, and Types element by element, where two null arrays count as equal. The other
        /// string arrays (CustomRegions, Qualifiers, Investments, Counties, Branches and Locations)
        /// are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Check for null values and compare run-time types.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            SearchCriteriaModel other = (SearchCriteriaModel)obj;
            if (this.SearchGroupID == other.SearchGroupID &&
                this.SearchGroupKey == other.SearchGroupKey &&
                this.DBType == other.DBType &&
                this.MinPrice == other.MinPrice &&
                this.MaxPrice == other.MaxPrice &&
                this.MinArea == other.MinArea &&
                this.MaxArea == other.MaxArea &&
                this.ValidSearch == other.ValidSearch &&
                this.DaysOld == other.DaysOld &&
                this.WithinNMiles == other.WithinNMiles &&
                this.MinBedrooms == other.MinBedrooms &&
                this.OrderBy == other.OrderBy &&
                this.SolexWebCode == other.SolexWebCode &&
                this.Inetref == other.Inetref &&
                this.Street == other.Street &&
                this.Vtour == other.Vtour &&
                this.DisplayOptions == other.DisplayOptions &&
                this.UserDefinedField == other.UserDefinedField &&
                this.UserDefinedField2 == other.UserDefinedField2 &&
                this.PropertyCount == other.PropertyCount &&
                StructuralComparisons.StructuralEqualityComparer.Equals(this.Types, other.Types) &&
                this.AgentSearch.Equals(other.AgentSearch) &&
                this.PropertySearch.Equals(other.PropertySearch))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Built from MinPrice, MaxPrice and the property search term, all of which Equals
        /// compares, so equal criteria hash alike. Prices 100000 and 200000 with no search term
        /// hash to 300000.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 0;

            result += MinPrice + MaxPrice;
            if (PropertySearch.SearchTerm != null) result += PropertySearch.SearchTerm.GetHashCode();

            return result;
        }

        #endregion

        /// <summary>
        /// The two GeoSearchModel objects are deep-copied, each with its own marker options. The
        /// string arrays are still shared between the original and the clone.
        /// </summary>
        public object Clone()
        {
            SearchCriteriaModel clone = (SearchCriteriaModel) this.MemberwiseClone();
            clone.PropertySearch = (GeoSearchModel) this.PropertySearch.Clone();
            clone.AgentSearch = (GeoSearchModel) this.AgentSearch.Clone();

            return clone;
        }

        /// <summary>
        /// Uses the same null-aware comparison as the GeoSearchModel operators.
        /// </summary>
        public static bool operator ==(SearchCriteriaModel leftModel, SearchCriteriaModel rightModel)
        {
            return Equals(leftModel, rightModel);
        }

        public static bool operator !=(SearchCriteriaModel leftModel, SearchCriteriaModel rightModel)
        {
            return !Equals(leftModel, rightModel);
        }
    }
}
