/*
 * An interactive cell that also exposes a title string and an error handler.
 */
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Base.ViewModels
{
    public interface ISimpleInteractiveCellViewModel : IInteractiveCellViewModel
    {
        string Title { get; }
        IErrorHandler ErrorHandler { get; }
    }
}
