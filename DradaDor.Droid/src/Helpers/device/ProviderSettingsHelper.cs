/*
 * Maps a provider settings status to the Android intent action that opens the matching system
 * screen, and checks whether any installed activity can handle such an action.
 */
using Android.Content;
using Android.Net;
using DradaDor.Models.Enums.Device;

namespace DradaDor.Droid.Helpers.device
{
    public static class ProviderSettingsHelper
    {
        /// <summary>
        /// URI scheme of the package URI built in CanHandleAction.
        /// </summary>
        private const string Package = "package";

        /// <summary>
        /// A null status or a value without a case opens the general settings screen; for example
        /// NfcSettingsNotEnabled gives the NFC settings action.
        /// </summary>
        public static string GetAction(ProviderSettingsStatus? providerSettingsStatus = default)
        {
            if (providerSettingsStatus != null)
                switch (providerSettingsStatus)
                {
                    case ProviderSettingsStatus.BiometricsSettingsNotDefined:
                        return global::Android.App.Admin.DevicePolicyManager.ActionSetNewPassword;
                    case ProviderSettingsStatus.NfcSettingsNotDefined:
                        return global::Android.Provider.Settings.ActionNfcPaymentSettings;
                    case ProviderSettingsStatus.NfcSettingsNotEnabled:
                        return global::Android.Provider.Settings.ActionNfcSettings;
                    case ProviderSettingsStatus.AppSettingsSettings:
                        return global::Android.Provider.Settings.ActionApplicationDetailsSettings;
                }

            return global::Android.Provider.Settings.ActionSettings;
        }

        public static bool CanHandleAction(Context context, string action)
        {
            var intent = new Intent(action);
            // The package URI targets this app's own details page; the other settings actions
            // are resolved without data.
            if (action == global::Android.Provider.Settings.ActionApplicationDetailsSettings)
            {
                var uri = Uri.FromParts(Package, context?.PackageName, null);
                intent.SetData(uri);
            }

            // Returns false when the context or its package manager is null, or when no activity
            // resolves the intent.
            return context?.PackageManager != null && intent.ResolveActivity(context.PackageManager) != null;
        }
    }
}
