/*
 * Adapts the general dialog service to the settings-dialog interface by passing the standard
 * dialogs through unchanged. It adds a snackbar that leads the user to this application's system
 * details screen. Custom views are shown only when the injected dialog service is
 * AndroidDialogService; otherwise ShowCustomView does nothing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Google.Android.Material.Snackbar;
using DradaDor.Base.ViewServices;
using DradaDor.Core.ViewServices;

namespace DradaDor.Droid.ViewServices.CustomsDialogService
{
    public class AndroidSettingsDialogService : ISettingsDialogService
    {
        private readonly IDialogService _dialogService;

        public AndroidSettingsDialogService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public void ShowCustomView(View view)
        {
            // For any other dialog service implementation, the view is not shown.
            if (_dialogService is AndroidDialogService androidDialogService)
            {
                androidDialogService.Show(view);
            }
        }

        public Task ShowAsync(string title, string message, string ok, CancellationToken ct)
        {
            return _dialogService.ShowAsync(title, message, ok, ct);
        }

        public Task<bool> ShowAsync(string title, string message, string cancel, string ok, bool isDestructive, CancellationToken ct)
        {
            return _dialogService.ShowAsync(title, message, cancel, ok, isDestructive, ct);
        }

        public Task ShowErrorAsync(string message, CancellationToken ct)
        {
            return _dialogService.ShowErrorAsync(message, ct);
        }

        public Task<bool> ShowPermissionRequestDialogAsync(string title, string message, string cancel, string ok, CancellationToken cancellationToken)
        {
            return _dialogService.ShowPermissionRequestDialogAsync(title, message, cancel, ok, cancellationToken);
        }

        public void ShowSettingsPopIn(string message, string title = null, string cancel = null)
        {
            // With no current activity, no snackbar is shown.
            if (Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity is not Activity context)
            {
                return;
            }

            // The snackbar is anchored to the next focusable view found from the root view, or to
            // the root view itself when no view can take focus.
            Snackbar.Make(context.Window.DecorView.RootView.FocusSearch(FocusSearchDirection.Forward) ?? context.Window.DecorView.RootView, message, Snackbar.LengthLong)
                .SetAction(DradaDor.Localization.Strings.Affiliates_Permission_Settings_Button, new Action<View>(v =>
                {
                    // The tapped view is ignored; the captured activity opens the settings screen.
                    ActivateGeolocationThroughSettings(context);
                }))
                .Show();
        }

        private void ActivateGeolocationThroughSettings(Activity context)
        {
            var intent = new Intent();
            // This is the same application details action that AndroidDeviceSettingService uses,
            // aimed at this app's package.
            intent.SetAction("android.settings.APPLICATION_DETAILS_SETTINGS");

            var uri = Android.Net.Uri.FromParts("package", context.PackageName, null);
            intent.SetData(uri);
            // The activity itself starts the intent, so no NewTask flag is needed, unlike the
            // application-context start in the affiliate service.
            context.StartActivity(intent);
        }
    }
}
