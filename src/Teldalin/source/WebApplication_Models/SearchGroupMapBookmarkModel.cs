/*
 * Stores one saved map view for a search group, with its id and owning group id fixed at
 * construction and the display order, label, zoom and coordinates set afterwards. Order and zoom
 * are bytes, so they range from 0 to 255; they start at 0, as do the float coordinates, while the
 * label starts null.
 */
using System;

namespace Teldalin.Web.Model
{
    public class SearchGroupMapBookmarkModel
	{
        private readonly int id;
        private readonly int searchGroupId;
        private byte order;
        private String label;
        private byte zoom;
        private float longitude;
        private float latitude;

        public SearchGroupMapBookmarkModel(int id, int sgid)
		{
            this.id = id;
            this.searchGroupId = sgid;
		}
        #region Properties
        
        public int Id
		{
            get { return this.id; }
		}

        public int SearchGroupId
		{
            get { return this.searchGroupId; }
		}

        public byte Order
		{
			get { return this.order; }
			set { this.order = value; }
		}

        public String Label
		{
			get { return this.label; }
			set { this.label = value; }
		}

        public byte Zoom
		{
			get { return this.zoom; }
			set { this.zoom = value; }
		}
        public float Longitude
		{
			get { return this.longitude; }
			set { this.longitude = value; }
		}
        public float Latitude
		{
			get { return this.latitude; }
			set { this.latitude = value; }
		}
		#endregion
    }
}
