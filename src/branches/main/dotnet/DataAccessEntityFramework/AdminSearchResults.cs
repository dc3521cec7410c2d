namespace Teldalin.Web.Model.Admin
{
	/// <summary>
	/// Data collected when searching in the admin area.  Totals and pagination details.
	/// </summary>
	public class AdminSearchResults
	{
		//Pagination requirements
		private int perpage = 50;
		private int currentpage = 1;
		private int resultscount = -1;

		/// <summary>
		/// Amount of results rendered per page.
		/// </summary>
		public int Perpage
		{
			get { return perpage; }
			set { perpage = value; }
		}

		/// <summary>
		/// Current page number.  
		/// </summary>
		public int Currentpage
		{
			get { return currentpage; }
			set { currentpage = value; }
		}

		/// <summary>
		/// When set, this explains the total amount of results.  -1 means no search has been done.
		/// </summary>
		public int Resultscount
		{
			get { return resultscount; }
			set { resultscount = value; }
		}
	}
}
