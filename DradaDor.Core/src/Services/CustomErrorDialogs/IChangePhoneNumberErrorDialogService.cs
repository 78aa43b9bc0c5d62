/*
 * Returns an error message string for a service exception, synchronously.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Core.Services.CustomErrorDialogs
{
    public interface IChangePhoneNumberErrorDialogService
    {
        string GetErrorMessage(ServiceException serviceException);
    }
}
