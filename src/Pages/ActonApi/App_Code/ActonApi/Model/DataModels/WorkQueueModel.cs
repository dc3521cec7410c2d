/*
 * Holds one queued work item: where it came from (provider, machine and application names), what
 * it asks for (request type, bucket and object names, local copy path, file id) and its progress
 * (retries, last attempt, processing time, priority). Each property reads and writes its own
 * backing field with no checks. Equals compares every field, while GetHashCode uses only the ID,
 * so equal items always hash alike.
 */
using System;

namespace Teldalin.Web.Model.DataModels
{
    public class WorkQueueModel
    {
        private int id;
        private DateTime created;
        private string providerName;
        private string machineName;
        private string applicationName;
        private string requestType;
        private string bucketName;
        private string objectName;
        private string localCopyFilenamePath;
        private int retries;
        private DateTime? lastAttempt;
        private DateTime? processing;
        private int fileid;
        private int priority;
        /// <summary>
        /// This is the only public constructor, so code outside the class must supply an ID. The
        /// private parameterless one is reachable only from inside the class or through reflection.
        /// </summary>
        public WorkQueueModel(int id)
        {
            this.ID = id;
        }
        private WorkQueueModel()
        { }
        public int ID { get { return id; } set { id = value; } }
        public DateTime Created { get { return created; } set { created = value; } }
        public string ProviderName { get { return providerName; } set { providerName = value; } }
        public string MachineName { get { return machineName; } set { machineName = value; } }
        public string ApplicationName { get { return applicationName; } set { applicationName = value; } }
        public string RequestType { get { return requestType; } set { requestType = value; } }
        public string BucketName { get { return bucketName; } set { bucketName = value; } }
        public string ObjectName { get { return objectName; } set { objectName = value; } }
        public string LocalCopyFilenamePath { get { return localCopyFilenamePath; } set { localCopyFilenamePath = value; } }
        public int Retries { get { return retries; } set { retries = value; } }
        public DateTime? LastAttempt { get { return lastAttempt; } set { lastAttempt = value; } }
        public DateTime? Processing { get { return processing; } set { processing = value; } }
        public int FileId { get { return fileid; } set { fileid = value; } }
        public int Priority { get { return priority; } set { priority = value; } }
        /// <summary>
        /// Requires the exact same runtime type, so a subclass instance never equals a
        /// WorkQueueModel. Strings compare by value, and nullable dates match when both are null.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType())
                return false;
            WorkQueueModel wq = (WorkQueueModel)obj;
            // Return true if the fields match:
            if (this.ID == wq.ID && this.MachineName == wq.MachineName && this.Created == wq.Created &&
                this.ProviderName == wq.ProviderName && this.ApplicationName == wq.ApplicationName &&
                this.RequestType == wq.RequestType && this.BucketName == wq.BucketName &&
                this.ObjectName == wq.ObjectName && this.LocalCopyFilenamePath == wq.LocalCopyFilenamePath &&
                this.Retries == wq.Retries && this.Created == wq.Created && this.LastAttempt == wq.LastAttempt
                && this.Processing == wq.Processing && this.FileId == wq.FileId && this.Priority == wq.Priority)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Two items with ID 7 but Retries 1 and 2 are unequal yet share hash code 7, which is
        /// allowed. Changing ID while the item sits in a hashed collection stops it from being
        /// found there.
        /// </summary>
        public override int GetHashCode()
        {
            return ID;
        }
    }
}
