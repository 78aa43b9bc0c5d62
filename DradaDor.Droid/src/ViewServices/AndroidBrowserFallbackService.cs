/*
 * Checks whether the device has an app able to handle browser intents and, when none is found,
 * tells the user through the dialog service. Both public checks route to one private routine that
 * tests the current activity and shows the "no browser" dialog on failure, returning the check
 * result either way. Custom Tabs detection and a login warning dialog are offered as separate
 * calls.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using DradaDor.Base.ViewServices;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices
{
    public class AndroidBrowserFallbackService : IBrowserFallbackService
    {
        private readonly IDialogService _dialogService;

        public AndroidBrowserFallbackService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public Task<bool> HasExternalBrowserHandlerAndShowErrorAsync(CancellationToken cancellationToken)
        {
            return HasBrowserHandlerAndShowErrorAsync(cancellationToken);
        }

        public Task<bool> HasInternalBrowserHandlerAndShowErrorAsync()
        {
            // Passes a default token, so the caller cannot cancel the error dialog shown on this
            // path.
            return HasBrowserHandlerAndShowErrorAsync(default);
        }

        private async Task<bool> HasBrowserHandlerAndShowErrorAsync(CancellationToken cancellationToken)
        {
            var hasBrowserHandler = CheckFallback();

            if (!hasBrowserHandler)
            {
                // The dialog task is awaited before returning, so a false result reaches the
                // caller only once that task has completed.
                await ShowNoSupportedBrowserDialogAsync(cancellationToken);
            }

            return hasBrowserHandler;
        }

        public bool IsCustomTabsSupported()
        {
            var activity = CrossCurrentActivity.Current;

            if (activity == null)
            {
                return false;
            }

            // Count is a nullable int here; if AppContext or the package list is null, null > 0
            // evaluates to false, so a missing list counts as no Custom Tabs support.
            var packages = activity.AppContext?.GetCustomTabsPackages()?.Count;

            return packages > 0;
        }

        public Task ShowNoSupportedBrowserDialogAsync(CancellationToken cancellationToken)
        {
            return _dialogService.ShowAsync(Strings.No_Browser_Installed, Strings.To_Continue_Set_Default_Browser,
                                            Strings.DialogService_ButtonError_Ok, cancellationToken);
        }

        public Task<bool> ShowLoginMightNotWorkInBrowserDialogAsync()
        {
            return _dialogService.ShowAsync(Strings.Dialog_Title_Warning, Strings.Login_Warning_Default_Browser, string.Empty,
                                            Strings.DialogService_ButtonError_Ok, false, CancellationToken.None);
        }

        private bool CheckFallback()
        {
            var currentActivity = CrossCurrentActivity.Current.Activity;

            return ContextHelper.HasBrowserHandlerIntents(currentActivity);
        }
    }
}
