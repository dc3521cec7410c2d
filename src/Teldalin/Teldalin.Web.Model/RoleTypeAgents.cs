/*
 * Agent role types with explicit values 1 to 7 and think_support at 9999; 0 and 8 match no member.
 */
namespace Teldalin.Web.Model
{
    public enum RoleTypeAgents
    {
        think_agent_user = 1,
        think_agent_manager = 2,
        think_portal_user = 3,
        think_portal_manager = 4,
        teldalin_user = 5,
        teldalin_manager = 6,
        estatecraft_manager = 7,
        think_support = 9999
    }
}
