using System;
using System.Data.SqlTypes;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents a version of a software product.  It's basically kind of
	/// zipped up to installed on specific user machines and represents a specific build
	/// or incremental update of a software product (in this non-SVN-specific case).
	/// </summary>	
	[Serializable]
	public class SoftwareVersionModel
	{
		//Private fields

		private int productversionid;
		private int productid;
		private string productversion;
		private string description;
		private string changelogurl = "";
		private string updatefileurl = "";
		private string patchurl = "";
		private string adverturl;
		private string features;
		private int obsoleteversion;
		private PriorityType priority;
		private int betaversion;
		private SqlDateTime created;
		private string product;
		private int clientsusingcount;
		private int clientsofferedcount;


		public SoftwareVersionModel()
		{
		}

		//Properties

		/// <summary>
		/// Unique id for the software product.
		/// </summary>
		public int ProductVersionId
		{
			get { return productversionid; }
			set { productversionid = value; }
		}

		/// <summary>
		/// The Id of the software product.
		/// </summary>
		public int ProductId
		{
			get { return productid; }
			set { productid = value; }
		}

		/// <summary>
		/// The software version.
		/// </summary>
		public string ProductVersion
		{
			get { return productversion; }
			set { productversion = value; }
		}

		/// <summary>
		/// Description of the software release.
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// URL to the document detailing the software changes.
		/// </summary>
		public string ChangeLogUrl
		{
			get { return changelogurl; }
			set { changelogurl = value; }
		}

		/// <summary>
		/// Download of the full version of the software release.
		/// </summary>
		public string UpdateFileUrl
		{
			get { return updatefileurl; }
			set { updatefileurl = value; }
		}

		/// <summary>
		/// Patch file of the incremental release.
		/// </summary>
		public string PatchUrl
		{
			get { return patchurl; }
			set { patchurl = value; }
		}

		/// <summary>
		/// The URL.
		/// </summary>
		public string AdvertUrl
		{
			get { return adverturl; }
			set { adverturl = value; }
		}

		/// <summary>
		/// A description of new features.
		/// </summary>
		public string Features
		{
			get { return features; }
			set { features = value; }
		}

		/// <summary>
		/// 1 if the version is obsolete, 0 otherwise.
		/// </summary>
		public int ObsoleteVersion
		{
			get { return obsoleteversion; }
			set { obsoleteversion = value; }
		}

		/// <summary>
		/// The priority of the software release.
		/// </summary>
		public PriorityType Priority
		{
			get { return priority; }
			set { priority = value; }
		}

		/// <summary>
		/// 1 if the version is a beta release, 0 otherwise.
		/// </summary>
		public int BetaVersion
		{
			get { return betaversion; }
			set { betaversion = value; }
		}

		/// <summary>
		/// The SqlDateTime that the software release was created.
		/// </summary>
		public SqlDateTime Created
		{
			get { return created; }
			set { created = value; }
		}

		/// <summary>
		/// The software product.
		/// </summary>
		public string Product
		{
			get { return product; }
			set { product = value; }
		}

		/// <summary>
		/// Store what versions are being used by agents.
		/// </summary>
		public int ClientsUsingCount
		{
			get { return clientsusingcount; }
			set { clientsusingcount = value; }
		}

		/// <summary>
		/// Store what versions are being used by agents.
		/// </summary>
		public int ClientsOfferedCount
		{
			get { return clientsofferedcount; }
			set { clientsofferedcount = value; }
		}

		/// <summary>
		/// Enumeration, whether the release is critical or not.
		/// </summary>
		public enum PriorityType
		{
			Normal
				,
			Critical
		}
	}
}
