/*
 * Holds the settings for one search group's property search: which criteria and refine controls
 * are offered, price band values and defaults, page size, template numbers, stylesheet paths, logo
 * and URLs. The options ID, search group ID and database type are set once by the constructor and
 * can only be read afterwards, while every other setting has a plain getter and setter or is a
 * public field. Clone returns a shallow copy, and CacheKey is built from the group ID and database
 * type alone.
 */
using System;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Marked serializable, so every field is written when an instance is serialized, including the
	/// public fields and the ImagesOnLeft backing field.
	/// </summary>
	[Serializable]
	public class SearchGroupOptionsModel : ICloneable, ICacheable
	{
		
		#region Private Vars;

		/// <summary>
		/// Readonly and exposed only through a getter. It is not part of CacheKey, so two instances
		/// with different option IDs but the same group and database type produce the same key.
		/// </summary>
		private readonly int searchOptionsID;
		private readonly int searchGroupID;
		private readonly byte dbType;
		private bool searchTypes;
		private bool searchPrice;
		private bool searchBeds;
		private bool searchRegions;
		/// <summary>
		/// The low price, the break points and the steps are stored exactly as given. No setter
		/// checks their order against each other or rejects zero or negative values.
		/// </summary>
		private int searchLowPrice;
		private int searchLowStep;
		private int searchLowBreak;
		private int searchMidStep;
		private int searchHighBreak;
		private int searchHighStep;
		private int searchHighPrice;
		private bool searchImpArea;
		private bool searchQualifier;
		private int priceMinDefault;
		private int priceMaxDefault;
		private bool googleSearch;
		private string smallLogo;
		private bool resultsInetref;
		private int perpage;
		/// <summary>
		/// Starts as an empty string, like emailXSLRoot, so its getter returns "" rather than null
		/// until it is set. The other string fields start as null.
		/// </summary>
		private string fXmlSearchXslRoot="";
		private string emailXSLRoot="";
		private string xmlSearchCSS;
		private string xmlSearchPrintCSS;
		
		private string _ContentUrl;
		/// <summary>
		/// A public field with no property wrapper. Clone copies it along with all other fields.
		/// </summary>
		public Model.AgentSearchType SearchType;
		
		private bool showAgentInfoOnDetails;
		private bool refineStatus;
		private bool pcm;
		private bool refineOrder;
		private bool showRefineSearch;
		public bool OrderByAreaCode;
		private bool refineAbove;
		private byte detailsTemplate;
		private bool signupOptional;
		private bool noProfiles;
		private bool noGoogleMaps;
		private bool refinePropertyType;
		private bool orderByDescAsDefault;
		private bool searchOnRadius;
		private bool includeSoldbyDefault;
		private string searchURL;
		public bool ResultsType;
		private bool refineRadius;
		private bool refineAge;
		private int propertyTemplate;

        public bool ImagesOnLeft { get; set; }

		/// <summary>
		/// Explicit ICloneable implementation that forwards to the virtual Clone. A subclass
		/// override of Clone therefore also serves callers that hold the object as ICloneable.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// MemberwiseClone copies every field, including the readonly IDs, into a new instance of
		/// the same runtime type. String fields end up sharing the same string instances, which
		/// cannot be changed in place, so setting a property on the copy does not affect the
		/// original.
		/// </summary>
		public virtual SearchGroupOptionsModel Clone()
		{
			return (SearchGroupOptionsModel)this.MemberwiseClone();
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Sets the only three values that cannot change later. Every other setting keeps its
		/// default (false, 0 or null, or "" for the two XSL roots) until it is assigned.
		/// </summary>
		public SearchGroupOptionsModel(int id, int searchGroupID, byte dbtype)
		{
			this.searchOptionsID= id;
			this.searchGroupID = searchGroupID;
			this.dbType = dbtype;
		}

		#endregion

		#region COM Properties

		/// <summary>
		/// The XSL used to style a property email.
		/// </summary>
		public string EmailXSLRoot
		{
			get { return this.emailXSLRoot; }
			set { this.emailXSLRoot = value; }
		}

		/// <summary>
		/// Reads and writes the signupOptional field even though the property has a different name.
		/// </summary>
		public bool NoSignupToContactAgent
		{
			get { return this.signupOptional; }
			set { this.signupOptional = value; }
		}

		public bool NoProfiles
		{
			get { return this.noProfiles; }
			set { this.noProfiles = value; }
		}

		public bool NoGoogleMaps
		{
			get { return this.noGoogleMaps; }
			set { this.noGoogleMaps = value; }
		}

		public int SearchOptionsID
		{
			get { return this.searchOptionsID; }
		}

		public string SmallLogo
		{
			get { return this.smallLogo; }
			set { this.smallLogo = value; }
		}

		public int SearchGroupID
		{
			get { return this.searchGroupID; }
		}

		public byte DBType
		{
			get { return this.dbType; }
		}

		public bool SearchTypes
		{
			get { return searchTypes; }
			set { searchTypes = value; }
		}

		public bool SearchBeds
		{
			get { return searchBeds; }
			set { searchBeds = value; }
		}

		public bool SearchRegions
		{
			get { return searchRegions; }
			set { searchRegions = value; }
		}

		public int SearchLowPrice
		{
			get { return searchLowPrice; }
			set { searchLowPrice = value; }
		}

		public int SearchLowStep
		{
			get { return searchLowStep; }
			set { searchLowStep = value; }
		}

		public int SearchLowBreak
		{
			get { return searchLowBreak; }
			set { searchLowBreak = value; }
		}

		public int SearchMidStep
		{
			get { return searchMidStep; }
			set { searchMidStep = value; }
		}

		public int SearchHighBreak
		{
			get { return searchHighBreak; }
			set { searchHighBreak = value; }
		}

		public int SearchHighStep
		{
			get { return searchHighStep; }
			set { searchHighStep = value; }
		}

		public int SearchHighPrice
		{
			get { return searchHighPrice; }
			set { searchHighPrice = value; }
		}

		public bool SearchImpArea
		{
			get { return searchImpArea; }
			set { searchImpArea = value; }
		}

		public bool SearchQualifier
		{
			get { return searchQualifier; }
			set { searchQualifier = value; }
		}

		public bool SearchPrice
		{
			get { return searchPrice; }
			set { searchPrice = value; }
		}

		public int PriceMinDefault
		{
			get { return priceMinDefault; }
			set { priceMinDefault = value; }
		}

		public int PriceMaxDefault
		{
			get { return priceMaxDefault; }
			set { priceMaxDefault = value; }
		}

		public bool GoogleSearch
		{
			get { return googleSearch; }
			set { googleSearch = value; }
		}

		public bool ResultsInetref
		{
			get { return this.resultsInetref; }
			set { this.resultsInetref = value; }
		}

		/// <summary>
		/// Backed by the perpage field and stored without validation, so zero or negative values
		/// are kept as given.
		/// </summary>
		public int PropertiesPerPage
		{
			get { return this.perpage; }
			set { this.perpage = value; }
		}

		public string XmlSearchXslRoot
		{
			get { return this.fXmlSearchXslRoot; }
			set { this.fXmlSearchXslRoot = value; }
		}

		public string XmlSearchCSS
		{
			get { return this.xmlSearchCSS; }
			set { this.xmlSearchCSS = value; }
		}

		public string XmlSearchPrintCSS
		{
			get { return this.xmlSearchPrintCSS; }
			set { this.xmlSearchPrintCSS = value; }
		}

		public bool ShowRefineSearch
		{
			get { return showRefineSearch; }
			set { showRefineSearch = value; }
		}

		
		public bool ShowAgentInfoOnDetails
		{
			get { return showAgentInfoOnDetails; }
			set { showAgentInfoOnDetails = value; }
		}

		public bool RefineStatus
		{
			get { return refineStatus; }
			set { refineStatus = value; }
		}
		
		public bool RefineRadius
		{
			get { return refineRadius; }
			set { refineRadius = value; }
		}

		public bool RefineAge
		{
			get { return refineAge; }
			set { refineAge = value; }
		}		

		public bool RefineOrder
		{
			get { return refineOrder; }
			set { refineOrder = value; }
		}

		public int PropertyTemplate
		{
			get { return propertyTemplate; }
			set { propertyTemplate = value; }
		}

		public string ContentUrl
		{
			get{return _ContentUrl;}
			set{_ContentUrl=value;}
		}
	
		public bool PCM
		{
			get{return this.pcm;}
			set{this.pcm=value;}
		}
		public bool RefineAbove
		{
			get{return this.refineAbove;}
			set{this.refineAbove=value;}
		}

		public byte DetailsTemplate
		{
			get{return this.detailsTemplate;}
			set{this.detailsTemplate=value;}
		}

		/// <summary>
		/// Recomputed on every read from the group ID and database type. For example, group 12 with
		/// database type 3 gives "SearchGroupOptionsModel_12_3". Both inputs are readonly, so the
		/// key stays the same for the whole life of the instance, and a clone has the same key as
		/// its source.
		/// </summary>
		public string CacheKey
		{
			get {return String.Format("SearchGroupOptionsModel_{0}_{1}",this.searchGroupID,this.dbType);}
		}

		public bool RefinePropertyType
		{
			get{return this.refinePropertyType;}
			set{this.refinePropertyType=value;}
		}	

		public bool OrderByDescAsDefault
		{	
			get{return this.orderByDescAsDefault;}
			set{this.orderByDescAsDefault=value;}
		}

		public bool SearchOnRadius
		{
			get{return this.searchOnRadius;}
			set{this.searchOnRadius=value;}
		}

		public bool IncludeSoldbyDefault
		{
			get{return this.includeSoldbyDefault;}
			set{this.includeSoldbyDefault=value;}
		}

		public string  SearchUrl
		{
			get{return searchURL;}
			set{searchURL=value;}
		}
		#endregion
	}

	
}
