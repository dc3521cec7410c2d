using System;


namespace Teldalin.Web.Model.Input
{
	/// <summary>
	///  Lightweight class to parse profile (or alerts) url passed parameters
	/// </summary>
	public class ProfileControllerActionModel
	{
		/// <summary>
		/// Constructor with action and search id as stirngs. Usefull when liking to Profile pages or to parse  query string.
		/// </summary>
		/// <param name="action"></param>
		/// <param name="searchID"></param>
		public ProfileControllerActionModel(string action, string searchID)
		{
			//Try to convert as guid
			if(!string.IsNullOrEmpty(searchID))
			{
				// The Guid constructor throws on a badly formed string. Any such failure, like an
				// empty or null value, becomes Guid.Empty.
				try
				{
					this.searchID = new Guid(searchID);
				}
				catch
				{
					this.searchID = Guid.Empty;
				}
			}
			else
			{
				this.searchID = Guid.Empty;
			}

			//SearchAction is an enum, so convert string to action here
			switch(action)
			{
				// Matching is exact and case-sensitive, so "View" or a null action gives Unknown.
				// The literal "default" maps to SetDefault, while unmatched text falls to the
				// default branch.
				case "view":
					this.searchAction = ProfileSearchAction.View;
					break;
				case "viewrss":
					this.searchAction = ProfileSearchAction.EmailAlertView;
					break;
				case "save":
					this.searchAction = ProfileSearchAction.Save;
					break;
				case "logout":
					this.searchAction = ProfileSearchAction.Logout;
					break;
				case "delete":
					this.searchAction = ProfileSearchAction.Delete;
					break;
				case "subscribe":
					this.searchAction = ProfileSearchAction.Subscribe;
					break;
				case "unsubscribe":
					this.searchAction = ProfileSearchAction.UnSubscribe;
					break;
				case "default":
					this.searchAction = ProfileSearchAction.SetDefault;
					break;
				default:
					this.searchAction = ProfileSearchAction.Unknown;
					break;
			}
		}

		/// <summary>
		/// Returns the search ID as a Guid
		/// </summary>
		public Guid SearchID
		{
			get {return this.searchID;}
			set {this.searchID = value;}
		}

		/// <summary>
		/// Returns the searchAction as an enum (ProfileSearchAction)
		/// </summary>
		public ProfileSearchAction SearchAction
		{
			get {return this.searchAction;}
			set {this.searchAction = value;}
		}

		/// <summary>
		/// Private backing fields
		/// </summary>
		Guid searchID;
		ProfileSearchAction searchAction;
	}
}
