using System.Threading;
using System.Threading.Tasks;
using DradaDor.Localization;

namespace DradaDor.Base.ViewServices
{
    /// <summary>
    /// The dialogs in the forms the view models show them with: without a token the dialog is not
    /// cancelled from outside; without an ok text it has the error dialogs' OK button; isOkDestructive
    /// is isDestructive; a choice dialog named only by its token marks no action destructive.
    /// </summary>
    public static class DialogServiceExtensions
    {
        public static Task ShowAsync(this IDialogService dialogService, string title, string message, string ok)
            => dialogService.ShowAsync(title, message, ok, CancellationToken.None);

        public static Task ShowAsync(this IDialogService dialogService, string title, string message)
            => dialogService.ShowAsync(title, message, Strings.DialogService_ButtonError_Ok, CancellationToken.None);

        public static Task<bool> ShowAsync(this IDialogService dialogService, string title, string message, string cancel, string ok, bool isOkDestructive, CancellationToken ct)
            => dialogService.ShowAsync(title, message, cancel, ok, isDestructive: isOkDestructive, ct);

        public static Task<bool> ShowAsync(this IDialogService dialogService, string title, string message, string cancel, string ok, CancellationToken cancellationToken)
            => dialogService.ShowAsync(title, message, cancel, ok, false, cancellationToken);
    }
}
