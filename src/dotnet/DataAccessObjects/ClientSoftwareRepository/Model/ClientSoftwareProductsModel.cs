using System;
using System.Collections.Generic;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents a brancholds software products.
	/// </summary>
	[Serializable]
	public class ClientSoftwareProductsModel
	{
		//Private fields
		private List<ClientSoftwareModel> clientsoftwareproducts = new List<ClientSoftwareModel>();

		//Constructors
		public ClientSoftwareProductsModel()
		{
		}

		/// <summary>List Containing all of the software products for a client.</summary>
		public ClientSoftwareProductsModel(List<ClientSoftwareModel> clientsoftwareproducts)
		{
			this.clientsoftwareproducts = clientsoftwareproducts;
		}

		//Properties
		/// <summary>
		/// List Containing all of the software products for a client.
		/// </summary>
		public List<ClientSoftwareModel> ClientSoftwareProducts
		{
			get { return clientsoftwareproducts; }
			set { clientsoftwareproducts = value; }
		}
	}
}
