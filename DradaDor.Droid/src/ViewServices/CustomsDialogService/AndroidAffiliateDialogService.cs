/*
 * Serves affiliate dialogs by passing most calls unchanged to the injected settings dialog
 * service. It adds two Android actions: opening a map application at an affiliate's address
 * through a geo intent, and showing delivery platforms as a custom view. The delivery popup casts
 * the settings service to AndroidSettingsDialogService, so any other injected implementation makes
 * that call throw InvalidCastException.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Helpers;
using DradaDor.Core.ViewServices;
using DradaDor.Droid.Core.Discover.Dorrerio;
using DradaDor.Models;
using DradaDor.Localization;
using DradaDor.Base.ErrorManagement;
using System.Collections.Generic;

namespace DradaDor.Droid.ViewServices.CustomsDialogService
{
    public class AndroidAffiliateDialogService : IAffiliateDialogService
    {
        /// <summary>
        /// This receives every plain dialog call; the class adds nothing to them.
        /// </summary>
        private readonly ISettingsDialogService _settingsDialogService;
        private readonly IEventTracker _eventTracker;

        public AndroidAffiliateDialogService(ISettingsDialogService settingsDialogService, IEventTracker eventTracker)
        {
            _settingsDialogService = settingsDialogService;
            _eventTracker = eventTracker;
        }

        public Task ShowAsync(string title, string message, string ok, CancellationToken ct)
        {
            return _settingsDialogService.ShowAsync(title, message, ok, ct);
        }

        public Task<bool> ShowAsync(string title, string message, string cancel, string ok, bool isDestructive, CancellationToken ct)
        {
            return _settingsDialogService.ShowAsync(title, message, cancel, ok, isDestructive, ct);
        }

        public Task<bool> ShowPermissionRequestDialogAsync(string title, string message, string cancel, string ok, CancellationToken cancellationToken)
        {
            return _settingsDialogService.ShowPermissionRequestDialogAsync(title, message, cancel, ok, cancellationToken);
        }

        public void ShowSettingsPopIn(string message, string title = null, string cancel = null)
        {
            _settingsDialogService.ShowSettingsPopIn(message, title, cancel);
        }

        public Task ShowErrorAsync(string message, CancellationToken ct)
        {
            return _settingsDialogService.ShowErrorAsync(message, ct);
        }

        public void ShowGpsPopIn(string name, Address affiliateAddress)
        {
            // The interpolation uses the invariant culture, so a culture with a comma decimal
            // separator cannot put extra commas into the coordinate pair.
            var coordinate = System.FormattableString.Invariant($"{affiliateAddress.Latitude},{affiliateAddress.Longitude}");
            // The name and formatted address are URI-encoded together, so their spaces cannot
            // break the query; for name Cafe, formatted address 1 Rue X and coordinates 48.85 and
            // 2.35, the URI is geo:48.85,2.35?q=Cafe%201%20Rue%20X.
            var label = Android.Net.Uri.Encode($"{name} {AffiliateHelper.GetFormattedAddress(affiliateAddress)}");
            var uriString = $"geo:{coordinate}?q={label}";
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uriString));
            // NewTask is needed because the activity is started from the application context
            // rather than from an activity.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.ClearTask);
            try
            {
                Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // When no app handles geo URIs, the failure is logged and an install prompt is
                // shown without being awaited, so this method stays synchronous.
                _eventTracker.Information("Navigation application unavailable");
                TaskUtilities.FireAndForgetSafeAsync(
                    ShowAsync(Strings.Affiliates_Link_App_Gps_Install_Application_Title, Strings.Affiliates_Link_App_Gps_Install_Application, Strings.Common_PopIn_Ok, CancellationToken.None));
            }
        }

        public void ShowDeliveryPlatformsPopup(IReadOnlyList<DeliveryPlatform> deliveryPlatforms)
        {
            // The view is built on the current foreground activity.
            var view = new DeliveryPlatformDialogView(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity)
            {
                DeliveryPlatforms = deliveryPlatforms
            };

            ((AndroidSettingsDialogService)_settingsDialogService).ShowCustomView(view);
        }
    }
}
