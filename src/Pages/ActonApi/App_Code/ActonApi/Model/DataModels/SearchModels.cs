using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

namespace Teldalin.Web.Model.DataModels
{   
    [XmlType("account")]
    [Serializable()]
    public class TwitterAccountSearchModel : TwitterAccountModel
    {
        private DateTime signedUp;

        public TwitterAccountSearchModel() { }
        public TwitterAccountSearchModel(bool active, string screenName, int id, DateTime signedUp)
            : base(active, id)
        {
            this.signedUp = signedUp;
            this.screenName = screenName;
        }

        /// <summary>
        /// DateTime for when the account was signed up
        /// </summary>
        public DateTime SignedUp { get { return signedUp; } set { signedUp = value; } }
        /// <summary>
        /// Pretty print of Signed Up
        /// </summary>
        [XmlAttribute("signed")]
        public string Signed { get { return signedUp.ToShortDateString(); } set { } }
        /// <summary>
        /// A boolean determining that this account is linked to Act-On client.
        /// </summary>
        public bool ClientAccount { get; set; }

        /// <summary>
        /// ClientID that it is linked to if its a client account
        /// </summary>
        [XmlAttribute("clientid")]
        public int ClientID { get; set; }

        /// <summary>
        /// SearchGroupId that it is linked to if its a client account
        /// </summary>
        [XmlAttribute("searchgroupid")]
        public int SearchGroupId { get; set; }

        /// <summary>
        /// Searchkey for the account
        /// </summary>
        public string SearchGroupKey { get; set; }

        /// <summary>
        /// determines a Guaranteed market geocode account
        /// </summary>
        public bool GmgPsgAccount { get; set; }

        /// <summary>
        /// If there is an alias, contains a MapAliasModel object, otherwise null.
        /// </summary>
        public MapAliasModel MapAlias { get; set; }
        /// <summary>
        /// Dbtype of the Guaranteed market property, used for optimisation in displaying appropriate message in client panel
        /// </summary>
        [XmlAttribute("dbtype")]
        public byte GmgPsgDBtype { get; set; }
        /// <summary>
        /// Returns well-formed Xml 
        /// </summary>
        /// <returns>Xml</returns>
        public string GetXml()
        {
            string xmlDoc;
            XmlSerializer serializer = new XmlSerializer(typeof(TwitterAccountSearchModel));
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
            try
            {
                serializer.Serialize(writer, this);
            }
            finally
            {
                writer.Flush();
                stream.Position = 0;
                System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                xmlDoc = sr.ReadToEnd();
                writer.Close();
            }
            return xmlDoc;
        }
    }
}
