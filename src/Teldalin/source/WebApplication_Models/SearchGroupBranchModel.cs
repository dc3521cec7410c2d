/*
 * Describes one branch in a search group. The client, firm and branch ids are fixed by the
 * constructor, while name, branch, town, postcode and property count can be set afterwards.
 * default(SearchGroupBranchModel) gives zero ids and null strings.
 */
using System;

namespace Teldalin.Web.Model
{
public struct SearchGroupBranchModel
	{
		private readonly int clientid;
        private readonly int firmid;
		private string name;
		private string branch;
		private string town;
		private string postcode;
		private readonly int branchid;
        private int propertycount;

		public SearchGroupBranchModel(int clientid, int firmid, int branchid)
		{
			this.clientid = clientid;
            this.firmid = firmid;
			this.branchid = branchid;
			this.name = null;
			this.branch = null;
			this.town = null;
			this.postcode = null;
            this.propertycount = 0;
		}
		#region Properties

		public int Clientid
		{
			get { return this.clientid; }
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Falls back to the town when no branch name is set: branch "" with town "Ashford" returns
		/// "Ashford", and if both are unset the result is null.
		/// </summary>
		public string Branch
		{
			get
			{
				if(this.branch == null || this.branch == String.Empty)
					return this.town;
				else
					return this.branch;
			}
			set { this.branch = value; }
		}
		/// <summary>
		/// Write-only; the town can be read back only through the Branch fallback.
		/// </summary>
		public string Town
		{
			set { this.town = value; }
		}
		public string Postcode
		{
			get { return this.postcode; }
			set { this.postcode = value; }
		}

		public int Branchid
		{
			get { return this.branchid; }
		}
        public int Firmid
        {
            get { return this.firmid; }
        }

        public int PropertyCount
        {
            get { return this.propertycount; }
            set { this.propertycount = value; }
        }

		#endregion
	}
}
