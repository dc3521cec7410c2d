using System;
using System.Data.SqlTypes;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents a version of a software product.  It's basically kind of
	/// a listing of changes for a given product.
	/// New entries here are added to the ClientSoftwarePageModel.
	/// </summary>	
	[Serializable]
	public class SoftwareVersionUpgradesModel
	{
		
		//Private fields
		private int productversionid;
		private string productversion;
		private SqlDateTime created;
		private bool beta;
		private bool obsolete;


		//Constructors
		public SoftwareVersionUpgradesModel()
		{
		}

        /// <summary>
        /// Constructor for the Software Version Upgrade Model
        /// </summary>
        /// <param name="productversionid">The product version id for the software product.</param>
        /// <param name="productversion">The product version.</param>
        /// <param name="created">The timedate that the product was created.</param>
        /// <param name="beta">True/False for beta product release.</param>
        /// <param name="obsolete">True/False for obsoletion of product</param>
		public SoftwareVersionUpgradesModel(
			int productversionid,
			string productversion,
			SqlDateTime created,
			bool beta,
			bool obsolete)
		{
			this.productversionid = productversionid;
			this.productversion = productversion;
			this.created = created;
			this.beta = beta;
			this.obsolete = obsolete;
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
		/// The product version.
		/// </summary>
		public string ProductVersion
		{
			get { return productversion; }
			set { productversion = value; }
		}

		/// <summary>
		/// The SqlDateTime that the software product was created.
		/// </summary>
		public SqlDateTime Created
		{
			get { return created; }
			set { created = value; }
		}

		/// <summary>
		/// True/False for whether the product is a beta version or not.
		/// </summary>
		public bool Beta
		{
			get { return beta; }
			set { beta = value; }
		}

		/// <summary>
		/// True/False for whether the product is obsolete or not.
		/// </summary>
		public bool Obsolete
		{
			get { return obsolete; }
			set { obsolete = value; }
		}
	}
}
