/*
 * Holds a software product's id, name and web-upgrades flag.
 */
namespace Teldalin.Web.Model
{
	public class SoftwareProductModel
	{
		public int ProductID { get; set; }
		public string SoftwareProductName { get; set; }
		public bool WebUpgrades { get; set; }
	}
}
