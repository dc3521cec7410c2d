/*
 * Agent permission bits that combine with bitwise OR, e.g. uploadedit|delete is 3.
 */
using System;

namespace Teldalin.Web.Model
{
    [Flags]
    public enum PermissionsAgents
    {
        uploadedit = 1,
        delete = 2,
        multibranch = 4,
        smsadmin = 8,
        deleteimages = 16
    }
}
