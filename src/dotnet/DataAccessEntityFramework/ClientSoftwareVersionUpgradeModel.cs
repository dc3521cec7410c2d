/*
 * Describes one client's software product alongside two versions: the version it currently runs
 * and the version offered to it. It also carries the client's firm, branch and name, its
 * credit-hold, beta and manual-upgrade settings, and when an offer was last made. It is a plain
 * serializable holder: every property reads and writes its own private field, and nothing is
 * computed or checked. Yes/no values are kept as ints rather than bools.
 */
using System;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents a client's software product and the new upgrades that might be waiting to be installed.
	/// </summary>
	[Serializable]
	public class ClientSoftwareVersionUpgradeModel
	{
		/// <summary>
		/// The id of the client's software product. The other ids locate the client, firm, branch,
		/// product, and the current and offered versions.
		/// </summary>
		private int clientsoftwareproductid;
		private int clientid;
		private int firmid;
		private int branchid;
		private string name;
		/// <summary>
		/// Held as an int, like every yes/no field in this class. Nothing here limits it to 0 or 1,
		/// so a test against non-zero covers any stored value.
		/// </summary>
		private int credithold;
		private int betaclient;
		private int manualupgrades;
		private int productid;
		private string product;
		/// <summary>
		/// The current and offered fields form two parallel groups, each with an id, a name, and
		/// int beta and obsolete values. One group describes the version in use, the other the
		/// version offered.
		/// </summary>
		private int currentproductversionid;
		private string currentproductversion;
		private int currentproductversionisbeta;
		private int currentproductversionisobsolete;
		private int offeredproductversionid;
		private string offeredproductversion;
		private int offeredproductversionisbeta;
		private int offeredproductversionisobsolete;
		/// <summary>
		/// Kept as a string, not a date, so any formatting or parsing of the last-offer time is
		/// left to the code that fills and reads it.
		/// </summary>
		private string lastoffered;
		private int anotherbranchoncredithold;


		/// <summary>
		/// Leaves every field at its default: zero ints and null strings.
		/// </summary>
		public ClientSoftwareVersionUpgradeModel()
		{
		}

		/// <summary>
		/// Takes twenty-two positional arguments, sixteen of them int. A swapped pair of ints still
		/// compiles, so callers must follow this exact order.
		/// </summary>
		public ClientSoftwareVersionUpgradeModel(
			int clientsoftwareproductid,
			int clientid,
			int firmid,
			int branchid,
			string name,
			int credithold,
			int betaclient,
			int manualupgrades,
			int productid,
			string product,
			string productversion,
			int productversionid,
			int currentproductversionid,
			string currentproductversion,
			int currentproductversionisbeta,
			int currentproductversionisobsolete,
			int offeredproductversionid,
			string offeredproductversion,
			int offeredproductversionisbeta,
			int offeredproductversionisobsolete,
			string lastoffered,
			int anotherbranchoncredithold)
		{
			this.clientsoftwareproductid = clientsoftwareproductid;
			this.clientid = clientid;
			this.firmid = firmid;
			this.branchid = branchid;
			this.name = name;
			this.credithold = credithold;
			this.betaclient = betaclient;
			this.manualupgrades = manualupgrades;
			this.productid = productid;
			this.product = product;
			this.currentproductversionid = currentproductversionid;
			this.currentproductversion = currentproductversion;
			this.currentproductversionisbeta = currentproductversionisbeta;
			this.currentproductversionisobsolete = currentproductversionisobsolete;
			this.offeredproductversionid = offeredproductversionid;
			this.offeredproductversion = offeredproductversion;
			this.offeredproductversionisbeta = offeredproductversionisbeta;
			this.offeredproductversionisobsolete = offeredproductversionisobsolete;
			this.lastoffered = lastoffered;
			this.anotherbranchoncredithold = anotherbranchoncredithold;
		}

		public int ClientSoftwareProductId
		{
			get { return clientsoftwareproductid; }
			set { clientsoftwareproductid = value; }
		}

		public int ClientId
		{
			get { return clientid; }
			set { clientid = value; }
		}

		public int FirmId
		{
			get { return firmid; }
			set { firmid = value; }
		}

		public int BranchId
		{
			get { return branchid; }
			set { branchid = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Whether the agent is on credit hold or not
		/// </summary>
		public int CreditHold
		{
			get { return credithold; }
			set { credithold = value; }
		}

		/// <summary>
		/// Whether the another bracnh of the agent is on credit hold or not
		/// </summary>
		public int AnotherBranchOnCreditHold
		{
			get { return anotherbranchoncredithold; }
			set { anotherbranchoncredithold = value; }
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

		public int ProductId
		{
			get { return productid; }
			set { productid = value; }
		}

		public string Product
		{
			get { return product; }
			set { product = value; }
		}

		/// <summary>
		/// The id for the version of software that the agent has installed/most recently seen.
		/// </summary>
		public int CurrentProductVersionId
		{
			get { return currentproductversionid; }
			set { currentproductversionid = value; }
		}

		/// <summary>
		/// The version of software that the agent has installed/most recently seen.
		/// </summary>
		public string CurrentProductVersion
		{
			get { return currentproductversion; }
			set { currentproductversion = value; }
		}

		/// <summary>
		/// Int flags for the current version. SoftwareVersionUpgradesModel describes a version with
		/// Beta and Obsolete as bools, so moving values between the two classes needs a conversion.
		/// </summary>
		public int CurrentProductVersionIsBeta
		{
			get { return currentproductversionisbeta; }
			set { currentproductversionisbeta = value; }
		}

		public int CurrentProductVersionIsObsolete
		{
			get { return currentproductversionisobsolete; }
			set { currentproductversionisobsolete = value; }
		}

		/// <summary>
		/// The offered-version properties mirror the current-version ones above. A change to the
		/// shape of one group usually needs the same change in the other.
		/// </summary>
		public int OfferedProductVersionId
		{
			get { return offeredproductversionid; }
			set { offeredproductversionid = value; }
		}

		public string OfferedProductVersion
		{
			get { return offeredproductversion; }
			set { offeredproductversion = value; }
		}

		public int OfferedProductVersionIsBeta
		{
			get { return offeredproductversionisbeta; }
			set { offeredproductversionisbeta = value; }
		}

		public int OfferedProductVersionIsObsolete
		{
			get { return offeredproductversionisobsolete; }
			set { offeredproductversionisobsolete = value; }
		}

		public string LastOffered
		{
			get { return lastoffered; }
			set { lastoffered = value; }
		}
	}
}
