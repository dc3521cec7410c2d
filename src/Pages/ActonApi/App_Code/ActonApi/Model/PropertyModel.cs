/*
 * Carries one property listing as public fields and properties: identity and ownership ids,
 * address and coordinates, prices and qualifiers, sizes, status and dates, letting and commercial
 * terms, energy ratings, rooms, files and ready-made display strings. Most strings start as empty
 * strings, and optional facts use nullable types, so a missing value reads as "" or null rather
 * than a made-up default. The bullet setters cut and trim their input. CacheKey gives each listing
 * a key built from PropID for the ICacheable contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Teldalin.Web.Model.DataModels;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Serializable lets the runtime serializer store the whole object graph, so every field's type
    /// must be serializable too, including AddressInfo and the RoomModel and InternalFileModel
    /// lists.
    /// </summary>
    [Serializable()]
    public class PropertyModel : ICacheable
    {
        /// <summary>
        /// Address starts as an empty AddressInfo so its members can be read without a null check.
        /// CommClass1 to CommClass6 are auto-properties, which would otherwise start as null, so
        /// they are set to empty strings here.
        /// </summary>
        public PropertyModel()
        {
            this.Address = new AddressInfo();
            CommClass1 = "";
            CommClass2 = "";
            CommClass3 = "";
            CommClass4 = "";
            CommClass5 = "";
            CommClass6 = "";
        }
        
        public int PropID;
        public int FirmID;
        public short BranchID;
        public string SystemID;
        public int PropertyID;
        public int ClientID;
        public byte DBType;
        public AddressInfo Address;
        public int Price;
        public int PCMPrice;
        public string Qualifier = "";
        public bool QualifierLeft;
        public bool ShowQualifier;
        public string PropertyType = "";
        public string Description = "";
        public short Bedrooms;
        public short Receptions;
        public byte StatusValue;
        public int MetricArea;
        public int ImperialArea;
        public int MinMetricArea;
        public int MinImperialArea;
        public string ImageFileName1 = "";
        public DateTime FirstUpload;
        public DateTime LastChanged;
        public int Location;
        public string DetailSheet = "";
        public float? Longitude;
        public float? Latitude;
        public int Easting;
        public int Northing;
        public string Status = "";
        public bool Deleted;
        public bool FeaturedProperty;
        public bool StarProperty;
        public bool Ihtv;
        public string SolexWebCode = "";
        public string InetRef = string.Empty;
        /// <summary>
        /// SoldDate, LeaseEnd, Instructed, SoldPrice, Garden and Parking are nullable, so null
        /// means not given, which is distinct from a zero price or a false answer.
        /// </summary>
        DateTime? soldDate;
        public DateTime? SoldDate
        {
            get { return this.soldDate; }
            set { this.soldDate = value; }
        }
        DateTime? leaseEnd;
        public DateTime? LeaseEnd
        {
            get { return this.leaseEnd; }
            set { this.leaseEnd = value; }
        }
        DateTime? instructed;
        public DateTime? Instructed
        {
            get { return this.instructed; }
            set { this.instructed = value; }
        }
        int? soldPrice;
        public int? SoldPrice
        {
            get { return this.soldPrice; }
            set { this.soldPrice = value; }
        }
        bool? garden;
        public bool? Garden
        {
            get { return this.garden; }
            set { this.garden = value; }
        }
        bool? parking;
        public bool? Parking
        {
            get { return this.parking; }
            set { this.parking = value; }
        }
        string groundRent = string.Empty;
        public string GroundRent
        {
            get { return this.groundRent; }
            set { this.groundRent = value; }
        }
        string lonrescommission = string.Empty;
        public string LonResCommission
        {
            get { return this.lonrescommission; }
            set { this.lonrescommission = value; }
        }
        private string availableDate = "";
        public string AvailableDate
        {
            get { return this.availableDate; }
            set { this.availableDate = value; }
        }
        public string DeletedDate = "";
        public RentalFurnished Furnished = RentalFurnished.NotSpecified;
        public string AgentLocation = "";
        public string CommercialRent = "";
        public string ServiceCharge = "";
        public string RatesValue = "";
        public string Premium = "";
        public bool PermanentGeocode { get; set; }
        public StreetViewPov StreetView { get; set; }

        /// <summary>
        /// Fees that may apply to residential lettings
        /// available wherever a property is advertised by a member of the Letting Agent Forum
        /// </summary>
        public string RentalFees { get; set; }


        /// <summary>
        /// If true, display the relevant fees in the summary, detail and detail echo pages
        /// </summary>
        public bool ShowFeesApplyOnPortals { get; set; }

        public int IhtvVersion { get; set; }
        public int IhtvTourStatus { get; set; }
        /// <summary>
        /// Marked obsolete, so each use gives a compiler warning. The byte RMQualifier is cast to
        /// RMPriceQualifier, and ToLabel returns that member's EnumLabel text or its name with
        /// underscores removed. When the value renders as a number, no member matches and that
        /// number is returned, e.g. "200".
        /// </summary>
        [Obsolete()]
        public string RMPriceLabel { get { return ((RMPriceQualifier)RMQualifier).ToLabel(); } }
        public RentalType LetType { get; set; }
        public RentalFrequency? LetFrequency { get; set; }
        /// <summary>
        /// LetBond starts at 0 through its backing field. LetFrequency is nullable while LetType is
        /// not, so only the frequency can be left unset.
        /// </summary>
        int letbond = 0;
        public int LetBond { get { return letbond; } set { letbond = value; } }
        public string PropertyType2 { get; set; }
        public byte Bathrooms { get; set; }
        public string Userfield1 { get { return userfield1; } set { userfield1 = value; } }
        string userfield1 = "";
        public int Userfield2 { get; set; }
        /// <summary>
        /// Rooms (Room Model)
        /// </summary>
        private List<RoomModel> roomList = new List<RoomModel>();
        /// <summary>
        /// The setter swaps in the caller's list as is, so assigning null makes the getter return
        /// null instead of the empty list it starts with.
        /// </summary>
        public List<RoomModel> RoomList
        {
            get { return this.roomList; }
            set { this.roomList = value; }
        }
        /// <summary>
        /// Images (AgentImage Model)
        /// </summary>
        private List<InternalFileModel> imageList = new List<InternalFileModel>();
        /// <summary>
        /// Files is backed by imageList. As with RoomList, assigning replaces the list object, and
        /// null passes through.
        /// </summary>
        public List<InternalFileModel> Files
        {
            get { return this.imageList; }
            set { this.imageList = value; }
        }
        public string DisplayAddress = "";
        public string DisplayPrice = "";
        public string DisplayPriceText = "";
        string bullet1 = "";
        /// <summary>
        /// Each bullet setter keeps at most the first 50 characters and then trims, so spaces count
        /// before the cut. For example, a 60-character value with 10 leading spaces keeps
        /// characters 0 to 49 and trims to 40 characters. Null is stored as null, although the
        /// field starts as an empty string.
        /// </summary>
        public string Bullet1 { get { return bullet1; } set { bullet1 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet2 = "";
        public string Bullet2 { get { return bullet2; } set { bullet2 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet3 = "";
        public string Bullet3 { get { return bullet3; } set { bullet3 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet4 = "";
        public string Bullet4 { get { return bullet4; } set { bullet4 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet5 = "";
        public string Bullet5 { get { return bullet5; } set { bullet5 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet6 = "";
        public string Bullet6 { get { return bullet6; } set { bullet6 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet7 = "";
        public string Bullet7 { get { return bullet7; } set { bullet7 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet8 = "";
        public string Bullet8 { get { return bullet8; } set { bullet8 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet9 = "";
        public string Bullet9 { get { return bullet9; } set { bullet9 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        string bullet10 = "";
        public string Bullet10 { get { return bullet10; } set { bullet10 = value != null ? value.Substring(0, Math.Min(value.Length, 50)).Trim() : value; } }
        public string DisplayBedrooms = "";
        public string DisplayReceptions = "";
        /// <summary>
        /// Hectares, Acres and their minimums are nullable decimals that sit beside the
        /// whole-number MetricArea and ImperialArea fields; nothing here keeps the two sets in
        /// step.
        /// </summary>
        public decimal? Hectares { get; set; }
        public decimal? MinHectares { get; set; }
        public decimal? Acres { get; set; }
        public decimal? MinAcres { get; set; }
        public AreaUnit? AreaUnit { get; set; }
        public int PricePerAnnum { get; set; }
        public int PriceQuarterly { get; set; }
        public bool BusinessForSale { get; set; }
        public string CommClass1 { get; set; }
        public string CommClass2 { get; set; }
        public string CommClass3 { get; set; }
        public string CommClass4 { get; set; }
        public string CommClass5 { get; set; }
        public string CommClass6 { get; set; }
        public CommercialTransaction CommercialTransaction { get; set; }
        public decimal? PricePerUnit { get; set; }
        public decimal? LandArea { get; set; }
        public AreaUnit? LandAreaUnit { get; set; }
        public bool? NewBuild { get; set; }
        public string PropertyShortDescription = "";
        public string CustomLink = string.Empty;
        public string CustomText = string.Empty;
        public string DBSpecificLogo = string.Empty;
        public string DBSpecificTelephone = string.Empty;
        public string DBSpecificWhisperNo = string.Empty;
        public string DBSpecificEmail = string.Empty;
        public string ShortDisplayPrice = "";
        /// <summary>
        /// ShowPrice starts true, while every other plain bool member of this class starts false.
        /// </summary>
        public bool ShowPrice = true;

        public int RMType;
        public byte RMQualifier;
        public byte EECurrent = 0;
        public byte EEPotential = 0;
        public byte EICurrent = 0;
        public byte EIPotential = 0;

        /// <summary>
        /// The key is built from PropID alone, e.g. PropID 1234 gives "PropertyModel_1234". Models
        /// that share a PropID share a key, and an unset PropID gives "PropertyModel_0".
        /// </summary>
        public string CacheKey
        {
            get { return string.Format("PropertyModel_{0}", PropID); }
        }
    }
}
