/*
 * Seven admin sections, numbered implicitly from 0 (Agents) to 6 (Properties).
 */
namespace Teldalin.Web.Model
{
    public enum AdminSections
    {
        Agents,
        Searches,
        Users,
        Mapping,
        Portals,
        TwitterAccounts,
        Properties
    }
}
