/*
 * Maps service and configuration exceptions to a localized title and message pair for error
 * dialogs. Both methods start from the generic error title, and only the service variant changes
 * its output by error kind.
 */
using System.Diagnostics.CodeAnalysis;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Localization;

namespace DradaDor.Base.Helpers
{
    public static class ExceptionHelper
    {
        [SuppressMessage("Style", "IDE0072:Add missing cases", Justification = "ServiceErrorKind.UnAuthorized and ServiceErrorKind.Unknown not handled on purpose")]
        [SuppressMessage("Style", "IDE0010:Add missing cases", Justification = "ServiceErrorKind.UnAuthorized and ServiceErrorKind.Unknown not handled on purpose")]
        public static (string title, string message) BuildServiceExceptionDialogTitleAndMessage(ServiceException exception)
        {
            string title = Strings.DialogService_Info_ErrorMessage;
            string message = string.Empty;
            // NotConnected and NoInternet keep the generic title and set only the message, while
            // Timeout replaces both. Any other kind falls through and returns the generic title
            // with an empty message.
            switch (exception.ErrorKind)
            {
                case ServiceErrorKind.NotConnected:
                    message = Strings.Common_PopIn_TurnOnMobileData;
                    break;

                case ServiceErrorKind.NoInternet:
                    message = Strings.Common_PopIn_ServiceNotAvailable;
                    break;

                case ServiceErrorKind.Timeout:
                    title = Strings.Common_PopIn_Timeout_Title;
                    message = Strings.Common_PopIn_Timeout;
                    break;
            }

            return (title, message);
        }

        /// <summary>
        /// The result does not depend on the exception: it is always the generic title paired with
        /// the service-unavailable message.
        /// </summary>
        public static (string, string) BuildConfigurationExceptionDialogTitleAndMessage(ConfigurationException exception)
        {
            string title = Strings.DialogService_Info_ErrorMessage;
            string message = Strings.Common_PopIn_ServiceNotAvailable;

            return (title, message);
        }
    }
}
