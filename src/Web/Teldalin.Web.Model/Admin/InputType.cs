/*
 * Admin input types Combo (0, the default) and Checkbox (1).
 */
namespace Teldalin.Web.Model.Admin
{
    public enum InputType
    {
        Combo,
        Checkbox
    }
}
