/*
 * Carries a search group option's ids, its group's id and name, and a property count, with no
 * behaviour.
 */
namespace Teldalin.Web.Model
{
	public class SearchGroupOptionsPropertyCountModel
	{
		public int SearchGroupOptionsId { get; set; }
		public int SearchGroupId { get; set; }
		public string SearchGroupName { get; set; }
		public int SearchGroupOptionsDbId { get; set; }
		public int SearchGroupOptionsPropertyCount { get; set; }
	}
}
