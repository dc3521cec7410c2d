/*
 * Lists the fields an admin search can use, with Unknown as member 0 and so the default; all later
 * members number implicitly, so inserting one shifts the rest.
 */
using System;

namespace Teldalin.Web.Model
{
    public enum AdminSearchField
    {
        Unknown,
        Name,
        Postcode,
        ClientID,
        FirmID,
        GroupKey,
        PortalId,
        GroupDomain,
        GroupEmail,
        GroupUsername,
        GroupPassword,
        Version,
        ID,
        FeedType,
        Filter,
        VersionOperator,
        FileNamePath,
        Created,
        LastUpdated,
        TimesUpdated,
        Salesforceid,
        RightmoveID,
        ObjectName,
        OutOfService,
        VersionType
    }
}
