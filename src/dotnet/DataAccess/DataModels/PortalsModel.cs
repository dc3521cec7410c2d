/*
 * Holds a portal's id and name, XML-serialised under the type name "portal" with the id as an
 * attribute. CacheKey is built from the id and left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// A representation of the Portal List
    /// </summary>
    [Serializable]
    [XmlType("portal")]
    public class PortalsModel : ICacheable
    {
        private int id;

        [XmlAttribute("id")]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Name { get; set; }

        [XmlIgnore]
        public string CacheKey { get { return string.Format("PortalsModel_{0}", id); } }
    }
}
