/*
 * Holds an optional latitude and longitude as decimals. HasValue treats null or zero in either
 * coordinate as missing, and ToString then returns an empty string instead of "lat,lng".
 */
using System;

namespace Teldalin.Web.Model.DataModels
{
	[Serializable]
	public class LatLng
	{
		public LatLng()
		{
		}

		public LatLng(decimal? lat, decimal? lng)
		{
			Lat = lat;
			Lng = lng;
		}

		public LatLng(double? lat, double? lng)
		{
			Lat = (decimal?)lat;
			Lng = (decimal?)lng;
		}

		public decimal? Lat { get; set; }
		public decimal? Lng { get; set; }

		public bool HasValue()
		{
			return Lat != null && Lng != null && Lat != 0 && Lng != 0;
		}

		public override string ToString()
		{
			var ret = string.Empty;
			if (HasValue())
			{
				ret = string.Format("{0},{1}", Lat.Value, Lng.Value);
			}
			return ret;
		}
	}
}
