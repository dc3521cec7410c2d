using System;

namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// Cloud Storage provider model which holds a id, name and how long the provider is 
    /// out of service for.
    /// </summary>
    public class CloudStorageProviderModel
    {
        private int id;
        private string providerName;
        private bool outOfService;
        private DateTime lastUpdated;

        /// <summary>
        /// Constructor for the CloudStorageProviderModel class.
        /// </summary>
        /// <param name="id">The cloud storage provider id.</param>
        public CloudStorageProviderModel(int id)
        {
            ID = id;
        }

        /// <summary>
        /// Default constructor for the CloudStorageProviderModel class
        /// </summary>
        private CloudStorageProviderModel()
        {
        }

        /// <summary>
        /// Gets or sets the cloud storage provider id.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets or sets the cloud storage provider name.
        /// </summary>
        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }

        /// <summary>
        /// Gets or sets the cloud storage provider lastUpdated DateTime.
        /// </summary>
        public DateTime LastUpdated
        {
            get { return lastUpdated; }
            set { lastUpdated = value; }
        }

        /// <summary>
        /// Gets or sets the cloud storage provider outOfService bool.
        /// </summary>
        public bool OutOfService
        {
            get { return outOfService; }
            set { outOfService = value; }
        }

        /// <summary>
        /// Overridden Equals method for the CloudStorageProviderModel class.
        /// </summary>
        /// <param name="obj">The CloudStorageProviderModel object to compare against the current one.</param>
        /// <returns>A Boolean of true/false when comparison is true/false.</returns>
        public override bool Equals(object obj)
        {
            // The exact type must match, so a subclass instance never equals a base instance and
            // the comparison stays symmetric.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var compare = (CloudStorageProviderModel)obj;
            // All four fields must match, including ID.
            return ID == compare.ID
                   && ProviderName == compare.ProviderName
                   && LastUpdated == compare.LastUpdated
                   && OutOfService == compare.OutOfService;
        }

        /// <summary>
        /// Overridden hashcode method for the CloudStorageProviderModel class.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        public override int GetHashCode()
        {
            // ID alone is enough because objects that are equal always share an ID and therefore a
            // hash. Changing ID while the object sits in a hash-based collection leaves it under
            // the old hash.
            return ID;
        }
    }
}
