using DradaDor.Base.ErrorManagement;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// A cell that carries the error handler its commands report to.
    /// </summary>
    public interface ICellViewModelWithErrorHandler : ICellViewModel
    {
        IErrorHandler ErrorHandler { get; }
    }
}
