using System;
using System.Collections.Generic;
using System.Linq;
namespace Teldalin.Web.Model
{
    /// <summary>
    /// Keeps two separate in-memory lists of contact and registration entries. Duplicates are kept
    /// as added; only the query methods below collapse them.
    /// </summary>
    public class WebUserHistoryModel
    {
        private List<HistoryEntryModel> agentsContacted = new List<HistoryEntryModel>();
        private List<HistoryEntryModel> propertiesRegistered = new List<HistoryEntryModel>();
        /// <summary>
        /// Starts as true, and ClearHistory does not reset it, so a cleared history still reports
        /// itself as loaded.
        /// </summary>
        private bool isLoaded = true;

        public bool IsLoaded { get { return isLoaded; } set { isLoaded = value; } }
        public void AddContactEntry(int clientid, DateTime date)
        {
            agentsContacted.Add(new HistoryEntryModel { Clientid = clientid, Date = date });
        }


        public void AddRegisteredProperty(int clientid, int propid, DateTime date)
        {
            propertiesRegistered.Add(new HistoryEntryModel { Clientid = clientid, Date = date, Propid = propid });
        }


        /// <summary>
        /// Empties both lists but leaves IsLoaded unchanged.
        /// </summary>
        public void ClearHistory()
        {
            agentsContacted.Clear();
            propertiesRegistered.Clear();
        }
        
        /// <summary>
        /// Matches the property id against every client's registrations, not one client's.
        /// </summary>
        public bool IsPropRegistered(int propid )
        {
            return propertiesRegistered.Exists(p => p.Propid == propid);
        }
        /// <summary>
        /// Returns a distinct list of the client ids that have been contacted
        /// </summary>
        public List<int> ContactedClientIds()
        {
            // Repeated contacts with the same client produce one id. If nothing was contacted, the
            // result is an empty list rather than null.
            return agentsContacted.Select(a => a.Clientid).Distinct().ToList();
        }

        /// <summary>
        /// list of property ids for the client
        /// </summary>
        /// <param name="clientid"></param>
        /// <returns></returns>
        public List<int> PropsRegisteredPerClient(int clientid)
        {
            // Returns an empty list when the client has no registrations. Repeated registrations
            // of the same property yield one id.
            return propertiesRegistered.Where(p => p.Clientid == clientid).Select(p => p.Propid).Distinct().ToList();
        }
    }

    /// <summary>
    /// Model to represent a web user
    /// 
    /// This is a webuser that can track their inbox etc.
    /// It is different to a registered user as it doesnt store a password on this database.
    /// </summary>
    [Serializable()]
    public class WebUserModel
    {
        public AddressInfo Address;
        public WebUserHistoryModel History;
        public string Notes = string.Empty;
        public string UserGuid = string.Empty;
        public string EveningTelephone = string.Empty;
        public bool Member;
        public bool ValidProfile;
        public bool OptInForSpam;
        public WebUserModel()
        {
            // A new user always starts with a non-null Address and History.
            Address = new AddressInfo();
            History = new WebUserHistoryModel();
        }
        /// <summary>
        /// Clone constructor, with history wiped
        /// </summary>
        /// <param name="wu"></param>
        public WebUserModel(WebUserModel wu)
        {
            // Address is copied through Clone, but the History below is replaced, so the copy
            // never carries entries. A null wu or a null wu.Address throws here.
            Address = (AddressInfo)wu.Address.Clone();
            History = new WebUserHistoryModel();
            UserGuid = wu.UserGuid;
            Notes = wu.Notes;
            EveningTelephone = wu.EveningTelephone;
            Member = wu.Member;
            // Field initializers run before this body, so this overwrites Subscribed's default of
            // true even though the field is declared later.
            Subscribed = wu.Subscribed;
            OptInForSpam = wu.OptInForSpam;
            ValidProfile = wu.ValidProfile;
        }
        // Stuff on search form
        public bool SaveUser = true;
        public string Request = string.Empty;
        public string Password = string.Empty;
        public string ConfirmPassword = string.Empty;
        public bool Subscribed = true;
    }
}
