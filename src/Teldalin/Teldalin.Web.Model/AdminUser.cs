/*
 * Mutable struct of username, role and clientid; default(AdminUser) has null strings and clientid
 * 0.
 */
namespace Teldalin.Web.Model
{
    public struct AdminUser
    {
        public string username;
        public string role;
        public int clientid;
    }
}
