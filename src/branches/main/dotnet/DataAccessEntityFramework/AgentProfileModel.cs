using System;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Used to store presentation options for the UserPropertiesForDisplay and UserPropertiesByBranchForDisplay 
	/// gateway methods.
	/// </summary>
	[Serializable]
	public class AgentProfileModel
	{
		/// <summary>
		/// internal use :)
		/// </summary>
		public byte dbtype = 1;
		
		/// <summary>
		/// Client id that one wants to get details for.
		/// </summary>
		public int Clientid;

		/// <summary>
		/// When several gateway methods are run after each other, it's not necessary to
		/// repeatedly request a client id. A method can instead use what was used previously
		/// from this parameter.
		/// </summary>
		private int currentClientid;

		/// <summary>
		/// When several gateway methods are run after each other, it's not necessary to
		/// repeatedly request a client id. A method can instead use what was used previously
		/// from this parameter.
		/// </summary>
		public int CurrentClientid
		{
			// Zero means unset, so the first read copies Clientid and keeps it. For example, with
			// Clientid 5 a read gives 5. If Clientid is then set to 7, reads still give 5 until
			// this property is set to 0 or 7.
			get
			{
				//If there's no currentClientid... we'll just set it to be the clientid property.
				if (currentClientid == 0)
				{
					currentClientid = Clientid;
				}
				return currentClientid;
			}
			set
			{
				currentClientid = value;
			}
		}
	}
}
