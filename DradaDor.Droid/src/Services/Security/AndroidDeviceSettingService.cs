/*
 * Opens a system settings screen chosen for a provider status and waits until the current activity
 * completes the request or the token is cancelled. The task completion source is registered with
 * the ActivityBase under RequestCodeResponseCode before the intent is launched.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using DradaDor.Core.Services.Security;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers.device;
using DradaDor.Models.Enums.Device;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.Services.Security
{
    public class AndroidDeviceSettingService : IDeviceSettingService
    {
        /// <summary>
        /// The same value goes to SetActivityResultTaskCompletion and StartActivityForResult,
        /// pairing the registered completion source with this launch.
        /// </summary>
        private const int RequestCodeResponseCode = 57913;
        private const string Package = "package";

        private ActivityBase CurrentActivity => CrossCurrentActivity.Current?.Activity as ActivityBase;

        public async Task NavigateToSettingsAsync(ProviderSettingsStatus providerSettingsStatus, CancellationToken cancellationToken)
        {
            // With no current ActivityBase, the method returns at once without opening anything.
            if (CurrentActivity is not { } activity)
            {
                return;
            }

            var tcs = new TaskCompletionSource<ActivityResultValue>();
            // Cancellation only cancels the awaited task; it does not close the settings screen.
            cancellationToken.Register(() => { tcs.TrySetCanceled(); });
            activity.SetActivityResultTaskCompletion(RequestCodeResponseCode, tcs);

            string action = ProviderSettingsHelper.GetAction(providerSettingsStatus);
            // A status with no action opens nothing and returns without waiting.
            if (string.IsNullOrEmpty(action))
            {
                return;
            }

            // This is read before the fallback below, so the package data depends on the
            // originally requested action.
            var isSettingAppAction = action.Equals("android.settings.APPLICATION_DETAILS_SETTINGS");
            if (!ProviderSettingsHelper.CanHandleAction(activity, action))
            {
                // When no activity can handle the action, the helper's action for a null status is
                // used instead.
                action = ProviderSettingsHelper.GetAction(null);
            }

            var intent = new Intent(action);
            if (isSettingAppAction)
            {
                // This builds package:<this app's package name>, pointing the details screen at
                // this application.
                var uri = Android.Net.Uri.FromParts(Package, activity.PackageName, null);
                intent.SetData(uri);
            }

            intent.AddFlags(ActivityFlags.ClearTask);
            intent.AddFlags(ActivityFlags.NewTask);
            activity.StartActivityForResult(intent, RequestCodeResponseCode);

            await tcs.Task;
        }
    }
}
