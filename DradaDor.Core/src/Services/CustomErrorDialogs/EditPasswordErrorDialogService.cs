/*
 * Shows the edit-password error dialog with a fixed title and close button, choosing the body text
 * from the service exception's meta message.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewServices;
using DradaDor.Localization;

namespace DradaDor.Core.Services.CustomErrorDialogs
{
    public class EditPasswordErrorDialogService : IEditPasswordErrorDialogService
    {
        private readonly IDialogService _dialogService;

        public EditPasswordErrorDialogService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public Task ShowErrorDialogAsync(ServiceException? serviceException, CancellationToken cancellationToken)
            => _dialogService.ShowAsync(Strings.User_Profile_Edit_Password_Error_Message_Title, serviceException?.MetaMessage switch {
                    "PASSWORD_ALREADY_USED" => Strings.User_Profile_Edit_Password_Error_Password_Already_Used,
                    "INVALID_PASSWORD" => Strings.User_Profile_Edit_Password_Error_Wrong_Current_Password,
                    _ => Strings.User_Profile_Edit_Password_Error_Message
                },
                Strings.Common_Button_Close,
                cancellationToken);
    }
}
