/*
 * Maps one portal-client row to XML, with the ids as attributes and the other values as elements.
 * The nullable branch id travels as text through BranchIdString.
 */
using System;
using System.Xml.Serialization;

namespace Teldalin.Web.Model.DataModels
{
	/// <summary>
	/// An representation of a row from the database for Portal Client table
	/// </summary>
	[Serializable]
	[XmlType("portal")]
	public class PortalClientModel
	{
		[XmlAttribute("id")]
		public int Id { get; set; }

		[XmlAttribute("clientid")]
		public int ClientId { get; set; }

		[XmlAttribute("portalid")]
		public int PortalId { get; set; }

		[XmlElement("lastexported")]
		public DateTime? LastExported { get; set; }

		[XmlElement("name")]
		public string Name { get; set; }

		[XmlElement("UsingBlmExportService")]
		public bool BlmExport { get; set; }

		[XmlElement("UsingBlmExportServicePortalBranchId")]
		public bool BlmExportPortalBranchId { get; set; }

		[XmlElement("branchid")]
		public string BranchIdString
		{ 
			get
			{
				return PortalBranchId == null ? "" : PortalBranchId.ToString();
			}
			set 
			{
				int i;
				
				// Empty or non-numeric text leaves PortalBranchId unchanged. A missing id is
				// written as "" and therefore reads back as null on a new instance.
				if (int.TryParse(value, out i))
				{
					PortalBranchId = i;
				}
			}       
		}
		[XmlIgnore]
		public int? PortalBranchId { get; set; }

		[XmlElement]
		public bool BlmExportAlwaysSendEverything { get; set; }
	}
}
