/*
 * Describes one room of a property listing: the owning property id, a position index, name, size
 * and dimension texts, a description, an optional file reference and a type byte. IsEmpty looks
 * only at the five strings. Equals and GetHashCode judge sameness by content and PropID and leave
 * ID and Index out.
 */
namespace Teldalin.Web.Model
{
    public class RoomModel
    {
        /// <summary>
        /// Stores its arguments as given, so null strings stay null. The parameterless constructor
        /// instead sets every string to empty, which makes a new room report IsEmpty as true.
        /// </summary>
        public RoomModel(int id, int index, int propertyId, string name, string imperialSize, string metricSize, string description, string dimensions, int? imageIDRef, byte type)
        {
            this.ID = id;
            this.Index = index;
            this.PropID = propertyId;
            this.Name = name;
            this.ImperialSize = imperialSize;
            this.MetricSize = metricSize;
            this.Description = description;
            this.Dimensions = dimensions;
            this.FileRef = imageIDRef;
            this.Type = type;
        }

        public RoomModel()
        {
            this.Name = "";
            this.ImperialSize = "";
            this.MetricSize = "";
            this.Description = "";
            this.Dimensions = "";
        }

        public int PropID { get; set; } 
        public string Name { get; set; }
        public string ImperialSize { get; set; }
        public string MetricSize { get; set; }  
        public string Description { get; set; }
        public string Dimensions { get; set; }
        public int? FileRef { get; set; }
        public byte Type { get; set; }
        public int ID { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// True if the room is empty. A room is empty if and only if
        /// all the string properties are null or empty, regardless of whether
        /// the remaining properties are set.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // ID, Index, PropID, FileRef and Type are ignored here, so a room with only a file
                // reference still counts as empty.
                if
                (
                    string.IsNullOrEmpty(this.Name) &&
                    string.IsNullOrEmpty(this.Description) &&
                    string.IsNullOrEmpty(this.Dimensions) &&
                    string.IsNullOrEmpty(this.ImperialSize) &&
                    string.IsNullOrEmpty(this.MetricSize)
                )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #region Overrides
        /// <summary>
        /// Requires the same runtime type. Two rooms with different ID or Index but equal content
        /// and PropID compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType())
                return false;
            RoomModel room = (RoomModel)obj;

            // Return true if the fields match:
            if (this.PropID == room.PropID
                && this.Description == room.Description
                && this.Dimensions == room.Dimensions
                && this.FileRef == room.FileRef // NB: values can be null here
                && this.ImperialSize == room.ImperialSize
                && this.MetricSize == room.MetricSize
                && this.Name == room.Name
                && this.Type == room.Type
                )
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Uses only members that Equals compares, so equal rooms hash alike. A null Name adds
            // 0, e.g. PropID 10 with a null Name gives 10. The sum wraps rather than throwing
            // unless it is built in a checked context.
            return PropID + (Name == null ? 0 : Name.GetHashCode());
        }
        #endregion
    }
}
