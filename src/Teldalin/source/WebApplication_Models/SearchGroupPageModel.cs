/*
 * A ClientPageModel with a page id fixed at construction and a settable page name and title.
 */
namespace Teldalin.Web.Model
{
	public class SearchGroupPageModel : ClientPageModel
	{
		public SearchGroupPageModel(int pageid)
		{
			this.pageid=pageid;
		}
		private int pageid;

		public string PageName { get; set; }
		public string PageTitle { get; set; }
		public int PageId{get{return pageid;}}
	}
}
