/*
 * Defines combinable address-part bit flags and numbered admin role codes.
 */
using System;
using System.Web.UI.HtmlControls;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Each part is its own bit, so parts combine with bitwise OR; Name, Town and Postcode together
    /// give 1 + 4 + 16 = 21.
    /// </summary>
    [Flags]
    public enum AddressParts : byte
    {
        Name = 1,
        Street = 2,
        Town = 4,
        County = 8,
        Postcode = 16,
        Locality = 32
    }

    #region Admin Role Enum
    public enum AdminRoles
    {
        support = 0,
        advanced_support = 1,
        mapping = 2,
        user_admin = 3,
        think_admin = 4,
        external_web = 5,
        software = 6,
        software_offer = 7,
        software_admin = 8
    }
    #endregion
}
