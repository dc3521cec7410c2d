namespace Teldalin.Web.Model.DataModels
{
	/// <summary>
	/// Used by PendingSoldPropertyListingReportService to output property status statistics
	/// </summary>
	public class PropertyStatusModel
	{
		public int Count { get; set; }

		public string Status { get; set; }
	}
}
