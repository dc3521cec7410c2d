/*
 * Thirteen admin search types numbered implicitly from 0 (Clients) to 12 (Properties), so
 * reordering changes their numeric values.
 */
namespace Teldalin.Web.Model
{
    public enum AdminSearchType
    {
        Clients,
        Groups,
        Options,
        Branches,
        ContentPages,
        Portals,
        MapBookmarks,
        TwitterAccounts,
        SoftwareUpgrades,
        ExternalFiles,
        WorkQueue,
        OutOfServiceProviders,
        Properties
    }
}
