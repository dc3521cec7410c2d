/*
 * Registration user statuses; None is 0 and therefore the default value.
 */
using System;

namespace Teldalin.Web.Model
{
    [Serializable]
    public enum RegistrationUserStatus
    {
        None,
        New,
        Current,
        NotLoggedIn,
        Temporary
    }
}
