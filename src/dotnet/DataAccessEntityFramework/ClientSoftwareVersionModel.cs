/*
 * Records one version of a software product seen on a client machine. It holds the product and
 * version ids and names, when the record was created and last checked, the machine's id and name,
 * beta and obsolete flags, and OS and .NET descriptions. Every value is a private field behind a
 * get/set property, so an instance can be filled through the full constructor or by setting
 * properties after the parameterless one. The class is Serializable, and its two dates are
 * SqlDateTime values that can hold SQL NULL.
 */
using System;
using System.Data.SqlTypes;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents a version of a given software product a client has installed/is using in their branch.
	/// </summary>	
	[Serializable]
	public class ClientSoftwareVersionModel
	{
		private string product;
		private int productid;
		private string productversion;
		private int productversionid;
		/// <summary>
		/// These are SqlDateTime rather than DateTime so a database NULL can be held. Check IsNull
		/// before reading Value, which throws when the date is null.
		/// </summary>
		private SqlDateTime created;
		private SqlDateTime lastcheck;
		private string machineid;
		private string machinename;
		private bool betaversion;
		private bool obsoleteversion;
		private string os;
		private string dotnet;


		/// <summary>
		/// Leaves every field at its default: null strings, zero ids, false flags and SQL NULL
		/// dates.
		/// </summary>
		public ClientSoftwareVersionModel()
		{
		}

		public ClientSoftwareVersionModel(
			string product,
			int productid,
			string productversion,
			int productversionid,
			SqlDateTime created,
			SqlDateTime lastcheck,
			string machineid,
			string machinename,
			bool betaversion,
			bool obsoleteversion,
			string os,
			string dotnet)
		{
			this.product = product;
			this.productid = productid;
			this.productversion = productversion;
			this.productversionid = productversionid;
			this.created = created;
			this.lastcheck = lastcheck;
			this.machineid = machineid;
			this.machinename = machinename;
			this.betaversion = betaversion;
			this.obsoleteversion = obsoleteversion;
			this.os = os;
			this.dotnet = dotnet;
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

		public string ProductVersion
		{
			get { return productversion; }
			set { productversion = value; }
		}

		public int ProductVersionId
		{
			get { return productversionid; }
			set { productversionid = value; }
		}

		public SqlDateTime Created
		{
			get { return created; }
			set { created = value; }
		}

		public SqlDateTime LastCheck
		{
			get { return lastcheck; }
			set { lastcheck = value; }
		}

		public string MachineId
		{
			get { return machineid; }
			set { machineid = value; }
		}

		public string MachineName
		{
			get { return machinename; }
			set { machinename = value; }
		}

		public bool BetaVersion
		{
			get { return betaversion; }
			set { betaversion = value; }
		}

		public bool ObsoleteVersion
		{
			get { return obsoleteversion; }
			set { obsoleteversion = value; }
		}

		public string OS
		{
			get { return os; }
			set { os = value; }
		}

		public string DotNet
		{
			get { return dotnet; }
			set { dotnet = value; }
		}
	}
}
