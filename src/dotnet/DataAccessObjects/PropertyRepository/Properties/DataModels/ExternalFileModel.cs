using System;

namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// A representation of a row from the database for External Image or FloorPlan tables
    /// </summary>
    public class InternalFileModel
    {
        private int id;
        /// <summary>
        /// Caption and Url start empty, so the copy constructor's String.Copy calls get non-null
        /// input when copying a freshly built object.
        /// </summary>
        private string caption = "";
        private ExternalFileType type;
        private int index;
        /// <summary>
        /// Updated starts at DateTime.MinValue rather than null, while MediaUpdated starts null, so
        /// a HasValue test treats the two differently.
        /// </summary>
        private DateTime? updated = DateTime.MinValue;
        private string url = "";  // ** Over-loaded
        private DateTime? mediaUpdated;
        private int crc32;
        private bool fileHasChanged;
        /// <summary>
        /// Scale defaults to 1, not 0.
        /// </summary>
        private int scale = 1;

        // ** Over-loaded
        //  * Sync Service will sets the URL value based on the html path 
        //  * Ln service will sets the URL value to the file stream which
        //    will need converting into a JPEG before it's zipped

        /// <summary>
        /// Constructor for the InternalFileModel
        /// </summary>
        public InternalFileModel()
        {
        }


        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }


        public int ClientId { get; set; }


        public int ID
        {
            get { return id; }
            set { id = value; }
        }


        public int PropId { get; set; }


        public ExternalFileType FileType
        {
            get { return type; }
            set { type = value; }
        }


        public int Index
        {
            get { return index; }
            set { index = value; }
        }


        public int Scale
        {
            get { return scale; }
            set { scale = value; }
        }



        public DateTime? Updated
        {
            get { return updated; }
            set { updated = value; }
        }


        /// <summary>
        /// As the export service is unable to format media properly/neatly,
        /// it just exports the url associated with media (otherwise it
        /// would need custom parsing per export place
        /// </summary>
        public string Url
        {
            get { return url; }
            set { url = value; }
        }


        public DateTime? MediaUpdated
        {
            get { return mediaUpdated; }
            set { mediaUpdated = value; }
        }


        public string OriginalFileName { get; set; }


        public int Crc32
        {
            get { return crc32; }
            set { crc32 = value; }
        }

        public int? Bytes { get; set; }

        public string Sha1 { get; set; }

        public int? Height { get; set; }

        public int? Width { get; set; }

        public string OriginalFileSha1 { get; set; }

        public string OriginalUrl { get; set; }

        public string StorageUrl { get; set; }

        public bool FileHasChanged
        {
            get { return fileHasChanged; }
            set { fileHasChanged = value; }
        }


        public bool Deleted { get; set; }


        /// <summary>
        /// Constructor for the InternalFileModel
        /// </summary>
        /// <param name="intModel">The internal file model to be copied from to the self object</param>
        public InternalFileModel(InternalFileModel intModel)
        {
            // String.Copy throws ArgumentNullException on null, so intModel's Caption and Url must
            // be non-null here. A null intModel throws before any field is set.
            caption = String.Copy(intModel.caption);
            ClientId = intModel.ClientId;
            FileType = intModel.FileType;
            id = intModel.id;
            index = intModel.index;
            mediaUpdated = intModel.mediaUpdated;
            PropId = intModel.PropId;
            updated = intModel.updated;
            url = String.Copy(intModel.url);
            crc32 = intModel.crc32;
            Scale = intModel.Scale;

            // ReSharper disable ConditionIsAlwaysTrueOrFalse

            if (!string.IsNullOrEmpty(intModel.Sha1))
            {
                // A null or empty source Sha1 leaves this copy's Sha1 null, so an empty value does
                // not carry over.
                Sha1 = String.Copy(intModel.Sha1);
            }

            // ReSharper restore ConditionIsAlwaysTrueOrFalse

            Height = intModel.Height;
            Width = intModel.Width;
            OriginalFileName = intModel.OriginalFileName;
            Bytes = intModel.Bytes;
            OriginalFileSha1 = intModel.OriginalFileSha1;
            OriginalUrl = intModel.OriginalUrl;
            StorageUrl = intModel.StorageUrl;
            fileHasChanged = intModel.fileHasChanged;
            Deleted = intModel.Deleted;
        }


        /// <summary>
        /// Overridden Equals method for the InternalFileModel class
        /// </summary>
        /// <param name="obj">The InternalFileModel object to compare against the current one</param>
        /// <returns>A Boolean of true/false when comparison is true/false </returns>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) { return false; }
            var compare = (InternalFileModel)obj;

            // Url is compared ignoring case, so URLs that differ only in letter case count as the
            // same file. If Url is ever added to GetHashCode, it needs a case-insensitive hash
            // too.
            if (!String.Equals(Url, compare.Url, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (PropId != compare.PropId)
            {
                return false;
            }

            if (FileType != compare.FileType)
            {
                return false;
            }

            if (Caption != compare.Caption)
            {
                return false;
            }


            // ID, ClientId, dates, hashes, sizes and flags are not compared. Two rows with the
            // same url, property, type, caption and index are equal.
            return Index == compare.Index;
        }


        /// <summary>
        /// Overridden hashcode method for the InternalFileModel
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        public override int GetHashCode()
        {
            // PropId and Index are both compared in Equals, so equal objects hash alike. For
            // example, PropId 40 with Index 2 gives 42, the same as PropId 41 with Index 1.
            return PropId + Index;
        }

    }
}
