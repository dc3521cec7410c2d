/*
 * Extends IPageStateModel with a map key, undo and new-criteria operations, a settable
 * CurrentPropID and a SearchState; implementers define all behaviour.
 */
namespace Teldalin.Web.Model
{
    public interface ISearchPageStateModel : IPageStateModel
    {    
        string MapKey { get; }

        bool UndoSearchCriteria();

        bool CanUndoSearchCriteria { get; }

        void NewSearchCriteria();

        int CurrentPropID { get; set; } 

        SearchState PropertySearchState { get; set;}
    }
}
