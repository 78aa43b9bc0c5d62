using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    ///     A view model in error state where a picture, a message and a button can be displayed.
    /// </summary>
    public interface IViewModelWithServiceError
    {
        /// <summary>
        /// Selects which picture and message the error state displays.
        /// </summary>
        ServiceErrorKind ServiceErrorKind { get; }
    }
}
