/*
 * Profile search actions from Unknown at 0, the default, to SetDefault at 8.
 */
namespace Teldalin.Web.Model.Input
{
    public enum ProfileSearchAction
    {
        Unknown,
        View,
        Save,
        Logout,
        Subscribe,
        UnSubscribe,
        Delete,
        EmailAlertView,
        SetDefault
    }
}
