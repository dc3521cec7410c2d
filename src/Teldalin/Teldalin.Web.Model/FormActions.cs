/*
 * Form actions Add (0, the default) and Edit (1).
 */
namespace Teldalin.Web.Model
{
    public enum FormActions
    {
        Add,
        Edit
    }
}
