/*
 * Shows the error dialog for a failed account deletion, choosing a password-specific or a general
 * failure message from the exception's MetaMessage.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewServices;

namespace DradaDor.Core.Services.CustomErrorDialogs
{
    using Localization = DradaDor.Localization.Strings;

    public class DeleteAccountErrorDialogService : IDeleteAccountErrorDialogService
    {
        private readonly IDialogService _dialogService;

        public DeleteAccountErrorDialogService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public Task ShowErrorDialogAsync(ServiceException serviceException,
                                         CancellationToken cancellationToken)
        {
            // A null exception or any code other than exactly "INVALID_PASSWORD" gives the general
            // failure text.
            var message = serviceException?.MetaMessage == "INVALID_PASSWORD"
                ? Localization.Delete_Account_Invalid_Password
                : Localization.Delete_Account_Failed;

            // Only the message is passed; no title or button text is supplied here, unlike the
            // change-email dialog.
            return _dialogService.ShowErrorAsync(message, cancellationToken);
        }
    }
}
