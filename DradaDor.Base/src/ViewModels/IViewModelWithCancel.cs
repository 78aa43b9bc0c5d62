using DradaDor.Base.Commands;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// A view model in error state where a picture, a message and a button can be displayed.
    /// This interface regroups ViewModels that expose a cancel button.
    /// </summary>
    public interface IViewModelWithCancel
    {
        /// <summary>
        /// Bound to the cancel button shown in the error state.
        /// </summary>
        IAsyncCommand CancelAsyncCommand { get; }
    }
}
