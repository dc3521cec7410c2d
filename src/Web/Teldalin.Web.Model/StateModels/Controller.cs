/*
 * Controller kinds; None is 0, so an unset value reads as None.
 */
namespace Teldalin.Web.Model.StateModels
{
    public enum Controller
    {
        None,
        SearchController,
        ProfileController,
        DirectoryController
    }
}
