using System;
using System.Xml.Serialization;

namespace Teldalin.Web.Model.DataModels
{
	/// <summary>
	/// Model for a map alias
	/// </summary>
	[Serializable]
	public class MapAliasModel : MapBoundsModel
	{
		/// <summary>
		/// Name of the map alias
		/// </summary>
		[XmlElement("name")]
		public string Name { get; set; }

		/// <summary>
		/// Id of the map alias
		/// </summary>
		[XmlAttribute("id")]
		public int Id { get; set; }
	}
}
