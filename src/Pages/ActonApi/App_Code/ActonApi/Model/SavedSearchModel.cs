/*
 * Serializable record of a user's saved search and its email-update tracking, with the criteria
 * held as a nested SearchCriteriaModel.
 */
using System;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Model for Saved search
    /// </summary>
    [Serializable()]
    public class SavedSearchModel
    {
        public Guid Id;
        public Guid WebUserID;
        public string Name;
        public bool Default;
        public bool EmailUpdates;
        public DateTime Created;
        public SearchCriteriaModel SearchCriteria;
        public int DBType;
        public DateTime EmailStart;
        public DateTime EmailLastSent;
        public int EmailCount;

        /// <summary>
        /// Parameterless constructor leaves every field at its type default.
        /// </summary>
        public SavedSearchModel() { }
    }
}
