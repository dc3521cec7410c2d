/*
 * Describes a search group: its key, login and contact details, website domain and feature
 * switches, plus the page markup fields inherited from ClientPageModel, written by XmlSerializer
 * under the type name searchgroup. The id and options count are fixed by the constructors, and
 * CacheKey is derived from the id. Website and CurrentDomain turn the stored domain or the current
 * request host into Uri values, always with the http scheme.
 */
using System;

namespace Teldalin.Web.Model
{
	[Serializable]
	[System.Xml.Serialization.XmlType("searchgroup")]
	public class SearchGroupModel : ClientPageModel, ICacheable
	{
		#region Private Vars

		private int ID;
		private string key;
		private bool domainSearch;
		private string name;
		private string email;
		private string username;
		private string password;
		private string webSite = String.Empty;

		/// <summary>
		/// Readonly, so only the two-argument constructor can set it; the one-argument constructor
		/// leaves it at 0.
		/// </summary>
		private readonly int optionsCount;

		private bool emailRegistrationConfirmation;
		private bool bookmarkableResults;
		private bool shortRegistrationForm;
		private bool optionalSignupForContactAgent;
		private bool requireGeolocationForSearchResults;
		private bool customXsl;		

		private Int64 facebookProfileId;
		private int clientFeedVersion;

		private string googlemapSearchKey;

		#endregion


		public SearchGroupModel(int id,int optionsCount)
		{
			ID = id;
			this.optionsCount=optionsCount;
		}

		public SearchGroupModel(int id)
		{
			ID = id;		
		}

		private SearchGroupModel()
		{}

		#region Properties
		/// <summary>
		/// Has an empty setter, as ClientModel.id does, so XmlSerializer writes the id as an
		/// attribute while any value read back is discarded.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int id
		{
			get{ return ID;}
			set{}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "key")]
		public string Key
		{
			get{return key;}
			set{key=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "name")]
		public string Name
		{
			get{return name;}
			set{name=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "email")]
		public string Email
		{
			get{return email;}
			set{email=value;}
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = "username")]
		public string Username
		{
			get{return username;}
			set{username=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "password")]
		public string Password
		{
			get{return password;}
			set{password=value;}
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = "domain")]
		public string WebsiteDomainName
		{
			get{return webSite;}
			set{webSite=value;}
		}	
	
		[System.Xml.Serialization.XmlIgnore]
		public Uri  Website
		{
			get{ return new Uri("http://" + webSite);}
			set{ webSite = value.Authority;} 
		}

		/// <summary>
		/// Null when there is no current HttpContext, as outside a request; otherwise it is the
		/// request host with the scheme set to http and the port dropped.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Uri CurrentDomain
		{
			get { return System.Web.HttpContext.Current != null ? new Uri("http://" + System.Web.HttpContext.Current.Request.Url.Host) : null; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool  DomainSearch
		{
			get{ return domainSearch;}
			set{domainSearch = value;}
		}	
	
	
		
		[System.Xml.Serialization.XmlIgnore]
		public long FacebookProfileId
		{
			get{return facebookProfileId;}
			set{facebookProfileId=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public int  ClientFeedVersion
		{
			get{return clientFeedVersion;}
			set{clientFeedVersion=value;}
		}		
		

		[System.Xml.Serialization.XmlIgnore]
		public int OptionsCount
		{
			get{return optionsCount;}
		}	

		[System.Xml.Serialization.XmlIgnore]
		public string GoogleMapAPIKey
		{
			get{return googlemapSearchKey;}
			set{googlemapSearchKey=value;}
		}



		/// <summary>
		/// Example: id 7 gives SearchGroupModel_7, and the prefix keeps these keys apart from
		/// ClientModel keys built from the same number.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string CacheKey
		{
			get { return String.Format("SearchGroupModel_{0}", this.id); }
		}

		/// <summary>
		/// This flag and the ones after it carry no XML attribute, so XmlSerializer writes them as
		/// elements named after their properties.
		/// </summary>
		public bool EmailRegistrationConfirmation
		{
			get{ return emailRegistrationConfirmation;}
			set{emailRegistrationConfirmation=value;}
		}

		public bool BookmarkableResults
		{
			get{ return bookmarkableResults;}
			set{bookmarkableResults=value;}
		}

		public bool ShortRegistrationForm
		{
			get{ return shortRegistrationForm;}
			set{shortRegistrationForm=value;}
		}

		public bool OptionalSignupForContactAgent
		{
			get{ return optionalSignupForContactAgent;}
			set{optionalSignupForContactAgent=value;}
		}

		public bool RequireGeolocationForSearchResults
		{
			get{ return requireGeolocationForSearchResults;}
			set{requireGeolocationForSearchResults=value;}
		}	

		public bool CustomXsl
		{
			get{ return customXsl;}
			set{customXsl=value;}
		}

        public bool IsClientFeed { get; set; }
		#endregion
	}
}
