/*
 * Holds one portal's settings and export credentials as a plain mutable record. It is serialized
 * to XML as a portal element with its id as an attribute, and it is cacheable under a key built
 * from that id. The id is set only through the public constructor; the private parameterless
 * constructor leaves it at 0.
 */
using System;
using System.Xml.Serialization;
namespace Teldalin.Web.Model.DataModels
{
    [Serializable]
    [XmlType("portal")]
    public class PortalModel : ICacheable
    {
        public FeedType Feed { get; set; }
        /// <summary>
        /// Backing value for ID and CacheKey; nothing in the class writes it after construction.
        /// </summary>
        private int id;

        public PortalModel(int id)
        {
            this.id = id;
        }

        private PortalModel()
        {
        }

        [XmlAttribute("id")]
        public int ID
        {
            get { return id; }
            // Assigned values are discarded, so ID always returns the id given to the constructor.
            set { }
        }

        /// <summary>
        /// Explicit values fix each member's integer, so stored or compared numbers stay the same
        /// even if members are reordered.
        /// </summary>
        public enum FeedType : int
        {
            ClientFeed = 0,
            Minor = 1,
            Major = 2
        }

        public string Name { get; set; }
        
        public string Url { get; set; }

        public string Email { get; set; }

        public string ContactName { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string FtpFolder { get; set; }

        public bool Enabled { get; set; }

        public bool Imagelist { get; set; }

        public Int16 Version { get; set; }

        public Int16 ImageDomainID { get; set; }

        public int ExportOrder { get; set; }

        public bool Teldalin { get; set; }

        public bool CFP { get; set; }

        public bool Core { get; set; }

        public int NextPortalNumber { get; set; }

        public bool LargePortalImages { get; set; }

        public string BlmFtpServer { get; set; }

        public string BlmFtpUsername { get; set; }

        public string BlmFtpPassword { get; set; }

        public string BlmFtpDirectory { get; set; }

        public int BlmExportInterval { get; set; }

        public int BlmExportStartHour { get; set; }

        public DateTime? BlmFirstExport { get; set; }

        [XmlElement]
        public bool BlmExportAlwaysSendEverything { get; set; }

        [XmlElement]
        public bool UsingBlmExportService { get; set; }

        [XmlElement]
        public DateTime? ClientLastExported { get; set; }

        public bool BlmExportUsePortalBranchId { get; set; }

        [XmlIgnore]
        public string CacheKey
        {
            // Built from the id, so id 42 gives PortalModel_42. XmlIgnore keeps this derived value
            // out of the serialized XML.
            get { return string.Format("PortalModel_{0}", id); }
        }
    }
}
