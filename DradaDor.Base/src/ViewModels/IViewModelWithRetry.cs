using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// A view model in error state where a picture, a message and a button can be displayed.
    /// Those specific ViewModels expose a retry button.
    /// </summary>
    public interface IViewModelWithRetry : IViewModelWithServiceError
    {
        /// <summary>
        /// Bound to the retry button; the error kind it retries comes from
        /// IViewModelWithServiceError.
        /// </summary>
        IAsyncCommand RetryAsyncCommand { get; }
    }
}
