/*
 * Records a client id, a property id and a date as one history entry; as a struct, it is copied on
 * assignment, so changing a copy leaves the original unchanged.
 */
using System;

namespace Teldalin.Web.Model
{
	public struct HistoryEntryModel
	{
		#region Private Vars
		private int clientid;
		private DateTime date;
		private int propid;
		
		#endregion


		#region Properties

		public int Clientid
		{
			get{ return clientid;}
			set{ clientid=value;}
		}

		public DateTime Date
		{
			get{return date;}
			set{ date=value;}
		}

		public int Propid
		{
			get{return propid;}
			set{propid=value;}
		}
		#endregion
	}
}
