using System;
using System.Collections.Generic;

namespace Teldalin.Web.Model.Admin
{
	/// <summary>
	/// Used by Search.ascx and SearchResults.ascx in the admin side of the site to store data about a user's search.
	/// </summary>
	public class AdminSearchCriteria
	{
		/// <summary>
		/// The type of search we're doing, AdminSearchType.Property or AdminSearchType.ClientSoftwareProduct.
		/// </summary>
		private AdminSearchType searchType;
		
		/// <summary>
		/// List of the inputs that the user provided to Search.ascx such as the name of the agent, the property id, or the software product name.
		/// </summary>
		private readonly List<AdminSearchInput> searchInput = new List<AdminSearchInput>();
		
		/// <summary>
		/// Results having conducted this search, including pagination controls.
		/// </summary>
		private readonly AdminSearchResults searchResults = new AdminSearchResults();
		
		/// <summary>
		/// Constructor for the AdminSearchCriteria class.
		/// </summary>
		/// <param name="searchType">AdminSearchType.Property or AdminSearchType.ClientSoftwareProduct.</param>
		public AdminSearchCriteria(AdminSearchType searchType)
		{
			this.searchType = searchType;
		}

        public AdminSearchType SearchType
        {
            get { return searchType; }
            set { searchType = value; }
        }
		
		/// <summary>
		/// Gets the inputs that Search.ascx was used to capture.
		/// </summary>
		public List<AdminSearchInput> SearchInput
		{
			get { return searchInput; }
		}
	
		public AdminSearchResults SearchResults
		{
			get { return searchResults; }
		}

        /// <summary>
        /// Explains if we should display a message saying that no Search has been carried out,
        /// or to show search results.
        /// </summary>
        public bool ActiveSearch
        {
            get
            {
                bool tmp = true;
                if (SearchInput.Count == 0) { tmp = false; }
                else
                {
                    foreach (AdminSearchInput i in SearchInput)
                    {
                        if (String.IsNullOrEmpty(i.Input)) { tmp = false; }
                    }
                }
                return tmp;
            }
        }
    }
}
