/*
 * Lets a view model expose the kind of Veltalix service error it holds.
 */
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Base.ViewModels
{
    public interface IViewModelWithVeltalixServiceError
    {
        VeltalixServiceErrorKind VeltalixServiceError { get; }
    }
}
