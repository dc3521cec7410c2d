using System;

namespace Teldalin.Web.Model.DataModels
{
	/// <summary>
	/// Model for holding a map boundry
	/// </summary>
	[Serializable]
	public class MapBoundsModel
	{
		private float minLatitude;
		private float maxLatitude;
		private float minLongitude;
		private float maxLongitude;
		private int minEasting;
		private int maxEasting;
		private int minNorthing;
		private int maxNorthing;

		/// <summary>
		/// Min latitude
		/// </summary>
		public float MinLatitude
		{
			get { return minLatitude; }
			set { minLatitude = value; }
		}

		/// <summary>
		/// Max latitude
		/// </summary>
		public float MaxLatitude
		{
			get { return maxLatitude; }
			set { maxLatitude = value; }
		}

		/// <summary>
		/// Min Longitude
		/// </summary>
		public float MinLongitude
		{
			get { return minLongitude; }
			set { minLongitude = value; }
		}

		/// <summary>
		/// Max longitude
		/// </summary>
		public float MaxLongitude
		{
			get { return maxLongitude; }
			set { maxLongitude = value; }
		}

		/// <summary>
		/// Minimum easting
		/// </summary>
		public int MinEasting
		{
			get { return minEasting; }
			set { minEasting = value; }
		}

		/// <summary>
		/// Maximum easting
		/// </summary>
		public int MaxEasting
		{
			get { return maxEasting; }
			set { maxEasting = value; }
		}

		/// <summary>
		/// Minimum northing
		/// </summary>
		public int MinNorthing
		{
			get { return minNorthing; }
			set { minNorthing = value; }
		}

		/// <summary>
		/// Maximum northing
		/// </summary>
		public int MaxNorthing
		{
			get { return maxNorthing; }
			set { maxNorthing = value; }
		}
	}
}
