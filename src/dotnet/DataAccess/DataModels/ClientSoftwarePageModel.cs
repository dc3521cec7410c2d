using System;
using System.Collections.Generic;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents the listing and the new releases of the software products that a given client might
	/// have.  It's used to populate the ManageSoftware.aspx page in the admin area.
	/// </summary>
	[Serializable]
	public class ClientSoftwarePageModel : ICacheable
	{
		
		//Private fields

		private int clientid;
		private int clientsoftwareproductid;
		private string product;
		private int productid;
		private string productversion;
		private int betaclient;
		private int manualupgrades;
		private string offeredversion;
		private int offeredversionId;
		private string lastoffered;
		private int otherbranchesoncredithold;
		private List<ClientSoftwareVersionModel> versions = new List<ClientSoftwareVersionModel>();
		private List<SoftwareVersionUpgradesModel> availableversionupgrades = new List<SoftwareVersionUpgradesModel>();



		//Properties

		public int ClientId
		{
			get { return clientid; }
			set { clientid = value; }
		}

		public int ClientSoftwareProductId
		{
			get { return clientsoftwareproductid; }
			set { clientsoftwareproductid = value; }
		}

		public string Product
		{
			get { return product; }
			set { product = value; }
		}

		public int ProductId
		{
			get { return productid; }
			set { productid = value; }
		}

		/// <summary>
		/// The version of software that the agent has installed/most recently seen.
		/// </summary>
		public string ProductVersion
		{
			get { return productversion; }
			set { productversion = value; }
		}

		public string LastOffered
		{
			get { return lastoffered; }
			set { lastoffered = value; }
		}

		public int BetaClient
		{
			get { return betaclient; }
			set { betaclient = value; }
		}

		public int ManualUpgrades
		{
			get { return manualupgrades; }
			set { manualupgrades = value; }
		}

		/// <summary>
		/// Most recent version of the software that should be offered to the client
		/// </summary>
		public int OfferedVersionId
		{
			get { return offeredversionId; }
			set { offeredversionId = value; }
		}

		public int OtherBranchesOnCreditHold
		{
			get { return otherbranchesoncredithold; }
			set { otherbranchesoncredithold = value; }
		}

		/// <summary>
		/// Most recent version of the software that should be offered to the client
		/// </summary>
		public string OfferedVersion
		{
			get { return offeredversion; }
			set { offeredversion = value; }
		}

        /// <summary>
        /// Gets or sets the versions of the software product that the client is using
        /// </summary>
        public List<ClientSoftwareVersionModel> Versions
        {
            get { return versions; }
            set { versions = value; }
        }

		public List<SoftwareVersionUpgradesModel> AvailableVersionUpgrades
		{
			get { return availableversionupgrades; }
			set { availableversionupgrades = value; }
		}

		public string CacheKey { get { return string.Format("ClientSoftwarePageModel_{0}", clientid); } }
	}
}
