/*
 * Turns a service exception from a phone number change into the text shown to the user. Four
 * listed error codes map to the invalid-code message, and every other code falls back to the
 * shared helper's message.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.ErrorManagement;
using DradaDor.Base.Helpers;

namespace DradaDor.Core.Services.CustomErrorDialogs
{
    using Localization = DradaDor.Localization.Strings;

    public class ChangePhoneNumberErrorDialogService : IChangePhoneNumberErrorDialogService
    {
        public string GetErrorMessage(ServiceException serviceException)
        {
            // Without an exception there is no text, so callers get an empty string rather than
            // null.
            if (serviceException is null)
            {
                return string.Empty;
            }

            // Codes must match exactly, including case. A null MetaMessage matches no listed code
            // and takes the helper branch.
            return serviceException.MetaMessage switch
            {
                "INVALID_TOKEN" or
                "NOT_FOUND" or
                "BAD_REQUEST" or
                "TOO_MANY_REQUEST" => Localization.Change_Phone_Number_Invalid_Code,
                _ => ExceptionHelper.BuildServiceExceptionDialogTitleAndMessage(serviceException).message
            };
        }
    }


}
