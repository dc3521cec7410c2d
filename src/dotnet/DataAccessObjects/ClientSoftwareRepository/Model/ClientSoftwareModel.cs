using System;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents a brancholds software products.
	/// </summary>
	[Serializable]
	public class ClientSoftwareModel : ICacheable
	{
		//Private fields
		private int clientsoftwareproductid;
		private int clientid;
		private int softwareproductid;
		private string productname;

		//Properties

		/// <summary>
		/// The Id of the clients software product.
		/// </summary>
		public int ClientSoftwareProductId
		{
			get { return clientsoftwareproductid; }
			set { clientsoftwareproductid = value; }
		}

		/// <summary>
		/// The Id of the client of the software product.
		/// </summary>
		public int ClientId
		{
			get { return clientid; }
			set { clientid = value; }
		}

		/// <summary>
		/// The Id of the software product.
		/// </summary>
		public int SoftwareProductId
		{
			get { return softwareproductid; }
			set { softwareproductid = value; }
		}

		/// <summary>
		/// The product name.
		/// </summary>
		public string ProductName
		{
			get { return productname; }
			set { productname = value; }
		}

	    public string CacheKey { get { return string.Format("ClientSoftwarePageModel_{0}", clientid); } }
	}
}
