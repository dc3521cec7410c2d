using System;
using Teldalin.Web.Model;

namespace Teldalin.Web.Model.DataModels
{
    [Serializable]
    public class StreetViewPov: IEquatable<StreetViewPov>
    {
        /// <summary>
        /// True if this object is populated from the current street view pov on the map,
        /// false if it is populated by an equality comparison
        /// </summary>
        public Boolean IsPopulated { get; set; }
        public Decimal? Heading { get; set; }
        public Decimal? Pitch { get; set; }
        public int? Zoom { get; set; }
        public LatLng LatLng { get; set; }

        /// <summary>
        /// This constructor leaves Heading, Pitch and Zoom null; the other puts 34, 10 and 1 in
        /// place of null arguments.
        /// </summary>
        public StreetViewPov()
        {
            LatLng = new LatLng();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreetViewPov" /> class.
        /// </summary>
        /// <param name="heading">The heading.</param>
        /// <param name="pitch">The pitch.</param>
        /// <param name="zoom">The zoom.</param>
        /// <param name="latLng">The lat LNG.</param>
        public StreetViewPov(Decimal? heading, Decimal? pitch, int? zoom, LatLng latLng)
        {
            Heading = heading ?? 34;
            Pitch = pitch ?? 10;
            Zoom = zoom ?? 1;
            LatLng = latLng;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(StreetViewPov other)
        {
            // LatLng is read on both objects, so neither may be null. IsPopulated is ignored, Zoom
            // must match exactly, Heading and Pitch are compared as whole numbers and coordinates
            // to 6 places. Math.Round rounds halves to even, so 33.5 and 34.5 both become 34 and
            // match.
            if (other == null)
            {
                return false;
            }
            if (Zoom != other.Zoom)
            {
                return false;
            }
            if (!IsDecimalRoughlyEqual(Heading, other.Heading,0))
            {
                return false;
            }
            if (!IsDecimalRoughlyEqual(Pitch, other.Pitch,0))
            {
                return false;
            }
            if (!IsDecimalRoughlyEqual(LatLng.Lat, other.LatLng.Lat, 6))
            {
                return false;
            }
            if (!IsDecimalRoughlyEqual(LatLng.Lng, other.LatLng.Lng, 6))
            {
                return false;
            }
            return true;
        }

        private bool IsDecimalRoughlyEqual(decimal? val1, decimal? val2, int places)
        {
            // Two nulls count as equal, one null as unequal.
            if ((val1.HasValue && !val2.HasValue) || (!val1.HasValue && val2.HasValue))
            {
                return false;
            }
            if (!(val1.HasValue && val2.HasValue))
            {
                return true;
            }
            // Formatting with "F" plus places gives both values the same scale, so 1.5 and 1.50
            // compare equal.
            var roundVal1 = Math.Round((decimal) val1, places).ToString("F" + places);
            var roundVal2 = Math.Round((decimal) val2, places).ToString("F" + places);

            return roundVal1.Equals(roundVal2);
        }
    }
}
