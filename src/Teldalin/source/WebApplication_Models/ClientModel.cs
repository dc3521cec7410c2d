/*
 * Holds one client's profile, contact details, keys and feature settings, and controls how
 * XmlSerializer writes it under the XML type name agent, with many members excluded by XmlIgnore.
 * The constructors create the address, options, page and key objects up front, so the id, firm,
 * branch and CacheKey getters and Clone can use them at once. Clone copies every field shallowly,
 * then gives the copy its own address and IDs, while Options and Page stay shared between the
 * original and the copy. CacheKey is built from the client id held in IDs, so it changes whenever
 * IDs is replaced.
 */
using System;

namespace Teldalin.Web.Model
{

	///	<summary>
	///		Contains all the information about a client
	///	</summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("agent")]
	public class ClientModel : ICacheable, ICloneable
	{
		/// <summary>
		/// XmlSerializer writes the member name, for example TeldalinAsp, into the tpsearch element
		/// rather than the number, so renaming a member changes the XML.
		/// </summary>
		public enum ClientSearchType
		{
			NoSearch=0,
			TeldalinNet=1,
			TeldalinAsp=2,
			ThirdParty=3,
		}

		/// <summary>
		/// New instances start at Standard through the initializer on the package field, and
		/// XmlSerializer writes the member name into the package element.
		/// </summary>
		public enum SalesPackage
		{
			Basic,
			Standard,
			Gold
		}

		/// <summary>
		/// Needs address and IDs to be non-null, since both are cloned; after the shallow copy,
		/// Options and Page still point at the original's objects, so an edit made through either
		/// instance shows in both.
		/// </summary>
		public object Clone()
		{
			ClientModel c = (ClientModel)this.MemberwiseClone();
			c.address = (AddressInfo)this.address.Clone();
			c.IDs = (KeyModel)this.IDs.Clone();
			
			return c;
		}

		#region Private Vars
		private string _agentname;
		private AddressInfo _address;
		/// <summary>
		/// Starts as an empty string rather than null, though the seven-argument constructor
		/// overwrites it with whatever homepage is passed, null included.
		/// </summary>
		private string _homepage="";
		private string _branchname;
		private KeyModel _clientkeys;	
		/// <summary>
		/// Separate from the string field software below: this byte is left out of the XML, while
		/// the string is written as the software element.
		/// </summary>
		private byte _software;
		private bool _htmlemails;
		private string _areas; 
		private ClientOptionsModel _options;
		private ClientPageModel _page;
		private bool _credithold;
		private string _gmwcode;
		private string _gmwproduct;
		private string _smalllogo="";	


		private ClientModel.SalesPackage package = SalesPackage.Standard;
		private string software="";

		/// <summary>
		/// Both coordinates stay 0 until set.
		/// </summary>
		private double longitude;
		private double latitude;

		private int userCount;
		private int inSearchGp;
		private bool hideagent;
		private bool googleSearch;
		private ClientModel.ClientSearchType tpsearch;
		private int rightmoveid;
		private int espcorgid;
        private int dpgid;

		private bool idealhome;
		private int idealhomevn;

		private bool archived;
        private bool displayLogo;

        string teldalinEmail;

        private string profileText;

        private bool uploadReports;
        private DateTime? lastUpload;

        private bool allowpafuse;

        private bool republishall;

		#endregion

        /// <summary>
        /// Creating the address, options, page and keys here keeps id, firm, branch, CacheKey and
        /// Clone from dereferencing null on a new instance.
        /// </summary>
        public ClientModel()
        {
            this._address = new AddressInfo();
            this._options = new ClientOptionsModel();
            this._page = new ClientPageModel();
            
            IDs = new KeyModel();
        }

        /// <summary>
        /// Runs the parameterless constructor first, then replaces its empty address with one built
        /// positionally from town, county, phone, email and whisperno, with every other address
        /// slot an empty string; options, page and keys come from the chained constructor.
        /// </summary>
        public ClientModel(string name, string town, string county, string email, string homepage, string phone, string whisperno) : this()
        {
            this._address = new AddressInfo(string.Empty, string.Empty, string.Empty, string.Empty, town, county, string.Empty, string.Empty, phone, string.Empty, email, string.Empty, string.Empty, whisperno, string.Empty, string.Empty);
            this._agentname = name;
            this._homepage = homepage;
        }

        #region Properties

        [System.Xml.Serialization.XmlElement(ElementName = "name")]        
		public string ClientName
		{
			get{return _agentname;}
			set{_agentname=value;}
		}
		/// <summary>
		/// Carries no XML attribute, so XmlSerializer writes it as an element named address.
		/// </summary>
		public AddressInfo address
		{
			get{return _address;}
			set{_address=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "website")]
		public string Homepage
		{
			get{return _homepage;}
			set{_homepage=value;}
		}
		[System.Xml.Serialization.XmlIgnore]
		public KeyModel IDs
		{
			get{return _clientkeys;}
			set{_clientkeys = value;}
		}

		/// <summary>
		/// XmlSerializer only handles read-write properties, so the empty setter lets the client id
		/// be written as an attribute; any value read back from XML is discarded and the id stays
		/// whatever IDs holds.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int id
		{
			get{return _clientkeys.ClientID;}
			set{}
		}

		/// <summary>
		/// Uses the same empty-setter pattern as id and reads the firm from IDs.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int firm
		{
			get{return _clientkeys.FirmID;}
			set{}
		}

		/// <summary>
		/// Written as an XML attribute named branch, which is separate from the branch element
		/// written by BranchName.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int branch
		{
			get{return _clientkeys.BranchID;}
			set{}
		}

		[System.Xml.Serialization.XmlAttribute]
		public int usercount
		{
			get{return userCount;}
			set{userCount=value;}
		}

		[System.Xml.Serialization.XmlAttribute]
		public int inSearchGroup
		{
			get{return inSearchGp;}
			set{inSearchGp=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "branch")]
		public string BranchName
		{
			get{return _branchname;}
			set{_branchname=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool HTMLemails
		{
			get{return _htmlemails;}
			set{_htmlemails=value;}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public byte Software
		{
			get{return _software;}
			set{_software=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "software")]
		public string SoftwareProduct
		{
			get{return software;}
			set{software=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public string Areas
		{
			get{return _areas;}
			set{_areas=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ClientOptionsModel Options
		{
			get{return _options;}
			set{_options=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ClientPageModel Page
		{
			get{return _page;}
			set{_page=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool CreditHold
		{
			get{return _credithold;}
			set{_credithold=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public string GMWCode
		{
			get{return _gmwcode;}
			set{_gmwcode=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public string GMWProduct
		{
			get{return _gmwproduct;}
			set{_gmwproduct=value;}
		}
		[System.Xml.Serialization.XmlIgnore]
		public string SmallLogo
		{
			get{return _smalllogo;}
			set{_smalllogo=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double Longitude
		{
			get{return longitude;}
			set{longitude=value;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double Latitude
		{
			get{return latitude;}
			set{latitude=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "hideagent")]
		public bool Hideagent
		{
			get{return hideagent;}
			set{hideagent=value;}
		}


		[System.Xml.Serialization.XmlElement(ElementName = "googlesearch")]
		public bool GoogleSearch
		{
			get{return googleSearch;}
			set{googleSearch=value;}
		}



		[System.Xml.Serialization.XmlElement(ElementName = "tpsearch")]
		public ClientModel.ClientSearchType SearchType
		{
			get{return tpsearch;}
			set{tpsearch=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "rightmoveid")]
		public int Rightmoveid
		{
			get{return rightmoveid;}
			set{rightmoveid=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "espcorgid")]
		public int EspcOrgid
		{
			get{return espcorgid;}
			set{espcorgid=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "dpgid")]
		public int Dpgid
		{
			get{return dpgid;}
			set{dpgid=value;}
		}

        [System.Xml.Serialization.XmlElement(ElementName="vebraemail")]
        public string TeldalinEmail
        {
            get { return teldalinEmail; }
            set { teldalinEmail = value; }
        }

		[System.Xml.Serialization.XmlElement(ElementName = "idealhome")]
		public bool Idealhome
		{
			get{return idealhome;}
			set{idealhome=value;}
		}

        [System.Xml.Serialization.XmlElement(ElementName = "idealhomeversion")]
		public int IdealhomeVersion
		{
			get{return idealhomevn;}
			set{idealhomevn=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "archived")]
		public bool Archived
		{
			get{return archived;}
			set{archived=value;}
		}

        /// <summary>
        /// Carries no XML attribute, so XmlSerializer writes it under its property name;
        /// PortalPublishingEnabled below is handled the same way.
        /// </summary>
        public bool DisplayLogo
        {
            get { return displayLogo; }
            set { displayLogo = value; }
        }

		[System.Xml.Serialization.XmlElement(ElementName = "allowpafuse")]
		public bool AllowPafUse
		{
			get{return allowpafuse;}
			set{allowpafuse=value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "republishall")]
		public bool RepublishAll
		{
			get{return republishall;}
			set{republishall=value;}
		}

        [System.Xml.Serialization.XmlIgnore]
        public string HovCompanyCode { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string HovAgencyCode { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string SalesForceId { get; set; }

		#endregion

        /// <summary>
        /// Example: a client whose IDs.ClientID is 42 gets the key ClientModel_42, so two instances
        /// with the same client id map to the same cache entry.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string CacheKey
        {
            get { return String.Format("ClientModel_{0}", id); }
        }



        [System.Xml.Serialization.XmlElement(ElementName = "package")]
        public ClientModel.SalesPackage Package
        {
            get { return package; }
            set { package = value; }
        }


        [System.Xml.Serialization.XmlElement(ElementName = "profileText")]
        public string ProfileText
        {
            get { return profileText; }
            set { profileText = value; }
        }


        [System.Xml.Serialization.XmlElement(ElementName = "uploadReports")]
        public bool UploadReports
        {
            get { return uploadReports; }
            set { uploadReports = value; }
        }

        /// <summary>
        /// Nullable, so a client with no recorded upload holds null rather than a default date.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "lastUpload")]
        public DateTime? LastUpload
        {
            get { return lastUpload; }
            set { lastUpload = value; }
        }

        public bool PortalPublishingEnabled { get; set; }
    }
}
