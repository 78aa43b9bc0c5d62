/*
 * Shows the error dialog for a failed email change, choosing its message from the exception's
 * MetaMessage code. Apart from the injected dialog service it holds no state, and that service is
 * given a title, a message and close-button text.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewServices;

namespace DradaDor.Core.Services.CustomErrorDialogs
{
    using Localization = DradaDor.Localization.Strings;

    public class ChangeEmailErrorDialogService : IChangeEmailErrorDialogService
    {
        private readonly IDialogService _dialogService;

        public ChangeEmailErrorDialogService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public Task ShowErrorDialogAsync(ServiceException serviceException,
                                         CancellationToken cancellationToken)
        {
            // This is an exact, case-sensitive match. A null exception or any other code falls
            // back to the generic text, so "invalid_password" also gets the generic message.
            var message = serviceException?.MetaMessage == "INVALID_PASSWORD"
                ? Localization.Change_Email_Invalid_Password
                : Localization.Change_Email_Generic_Error_Message;

            return _dialogService.ShowAsync(Localization.Change_Email_Error_Message_Title,
                                            message,
                                            Localization.Common_Button_Close,
                                            cancellationToken);
        }
    }
}
