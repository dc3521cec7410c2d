using System;

namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// An representation of a row from the database for the PPSExternalFiles Table
    /// </summary>
    public class PPSExternalFileModel
    {
        private int id;
        private string fileNamePath;
        private string monitoredLocation;
        private string token;
        private DateTime created;
        private DateTime lastUpdated;
        private int timesUpdated;


        /// <summary>
        /// Constructor for the PPSExternalFileModel class.
        /// </summary>
        /// <param name="id">The PPSExternalFileModel id.</param>
        public PPSExternalFileModel(int id)
        {
            ID = id;
        }


        /// <summary>
        /// Default constructor for the PPSExternalFileModel class.
        /// </summary>
        private PPSExternalFileModel()
        {
        }


        /// <summary>
        /// The id of the file that is monitored by the PPS Service.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// The amount of times the file has been updated.
        /// </summary>
        public int TimesUpdated
        {
            get { return timesUpdated; }
            set { timesUpdated = value; }
        }


        /// <summary>
        /// The Location of the file that is monitored by the pps Service.
        /// </summary>
        public string MonitoredLocation
        {
            get { return monitoredLocation; }
            set { monitoredLocation = value; }
        }


        /// <summary>
        /// The token associated with the file that is monitored by the pps Service.
        /// </summary>
        public string Token
        {
            get { return token; }
            set { token = value; }
        }


        /// <summary>
        /// The File Name and Path of where the file is located.
        /// </summary>
        public string FileNamePath
        {
            get { return fileNamePath; }
            set { fileNamePath = value; }
        }


        /// <summary>
        /// The date and time of when the file was last updated.
        /// </summary>
        public DateTime LastUpdated
        {
            get { return lastUpdated; }
            set { lastUpdated = value; }
        }


        /// <summary>
        /// The date and time of when the file was Created.
        /// </summary>
        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        /// <summary>
        /// Overridden Equals method for comparing PPSExternalFileModel objects.
        /// </summary>
        /// <param name="obj">The PPSExternalFileModel object to compare against the current one.</param>
        /// <returns>A Boolean of true/false when comparison is true/false.</returns>
        public override bool Equals(object obj)
        {
            // The exact type must match, so a subclass instance never equals a base instance and
            // the comparison stays symmetric.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var compare = (PPSExternalFileModel)obj;

            // ID is not compared, so two rows with different ids but the same file data are equal.
            // DateTime == compares ticks only, so Kind is ignored.
            return FileNamePath == compare.FileNamePath
                   && MonitoredLocation == compare.MonitoredLocation
                   && Created == compare.Created && LastUpdated == compare.LastUpdated
                   && TimesUpdated == compare.TimesUpdated && Token == compare.Token;
        }


        /// <summary>
        /// Overridden hashcode method for the PPSExternalFileModel class.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        public override int GetHashCode()
        {
            // Both fields are also compared in Equals, so equal objects hash alike. A null path
            // adds 0. For example, a path hash of 100 with TimesUpdated 3 gives 103. The sum wraps
            // on overflow in the default unchecked context. Changing FileNamePath or TimesUpdated
            // while the object is a set or dictionary key leaves it under the old hash.
            return (FileNamePath == null ? 0 : FileNamePath.GetHashCode()) + TimesUpdated;
        }
    }
}
