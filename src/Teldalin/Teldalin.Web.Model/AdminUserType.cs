/*
 * Admin user types with explicit values 1 to 7; the default value 0 matches no member.
 */
namespace Teldalin.Web.Model
{
    public enum AdminUserType
    {
        support = 1,
        advanced_support = 2,
        master = 3,
        think_master = 4,
        external_wed = 5,
        software_admin = 6,
        qa = 7
    }
}
