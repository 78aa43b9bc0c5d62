/*
 * Opens this app's store listing, using the store links in the global configuration.
 * OpenStoreAsync reads StoreLinks[0] as the Google Play URL and the optional StoreLinks[1] as the
 * Huawei URL. It picks Huawei only when Huawei is the preferred mobile-service provider and
 * AppGallery can handle an appmarket link for this package. Otherwise it picks Google Play when
 * Play can handle a market link. The chosen URL is launched as an ActionView intent from the
 * current activity. When no store qualifies, nothing opens, and the work always finishes
 * synchronously with a completed task.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Runtime;
using DradaDor.Base.Configuration.State;
using DradaDor.Core.ViewServices;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Hardware;
using DradaDor.Models.Configuration;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices
{
    public class AppStoreViewService : AppStoreViewServiceBase
    {
        public AppStoreViewService(IGlobalConfigurationManager globalConfigurationManager)
            : base(globalConfigurationManager)
        {
        }

        protected override Task OpenStoreAsync(GlobalConfiguration configuration, CancellationToken cancellationToken)
        {
            Intent appStoreIntent = new Intent(Intent.ActionView);

            // A null configuration or an empty link array skips everything, and the method just
            // returns a completed task.
            if (configuration?.StoreLinks != null && configuration.StoreLinks.Any())
            {
                var googleStoreUrl = configuration.StoreLinks[0];
                // A one-element array means there is no Huawei URL, so the Huawei branch can never
                // be taken.
                var huaweiStoreUrl = configuration.StoreLinks.Length > 1 ? configuration.StoreLinks[1] : null;

                var activity = CrossCurrentActivity.Current.Activity;
                string storeToOpenUrl;
                // Example: the provider is Huawei but AppGallery is absent, so this fails and
                // Google Play is tried with StoreLinks[0].
                if (
                    (MobileServicesHelper.GetPreferredProvider(Application.Context, MobileServiceProviderReason.OpenStore) == MobileServiceProvider.Huawei) &&
                    (!string.IsNullOrEmpty(huaweiStoreUrl) && HasHuaweiAppGallery(activity))
                   )
                {
                    storeToOpenUrl = huaweiStoreUrl;
                }
                else if (!string.IsNullOrEmpty(googleStoreUrl) && HasGooglePlay(activity))
                {
                    storeToOpenUrl = googleStoreUrl;
                }
                else
                {
                    storeToOpenUrl = null;
                }

                if (!string.IsNullOrEmpty(storeToOpenUrl))
                {
                    appStoreIntent.SetData(Uri.Parse(storeToOpenUrl));
                    // With no current activity, the intent is dropped silently.
                    activity?.StartActivity(appStoreIntent);
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Counts AppGallery as present only if a resolved handler for the appmarket link belongs
        /// to package com.huawei.appmarket; other apps handling that scheme do not count.
        /// </summary>
        private static bool HasHuaweiAppGallery(Context activity)
        {
            if (activity == null)
                return false;

            var emuiIntent = new Intent(Intent.ActionView,
                 Uri.Parse("appmarket://details?id=" + activity.PackageName));

            // MatchDefaultOnly keeps only activities in the default category, which are the ones
            // an implicit startActivity could reach.
            var resolveInfoList = activity.PackageManager?.QueryIntentActivities(emuiIntent, PackageInfoFlags.MatchDefaultOnly);
            if (resolveInfoList == null) 
                return false;

            bool huaweiAppMarketInstalled = false;

            foreach (var resolveInfo in resolveInfoList)
            {
                if (resolveInfo == null)
                    continue;

                if (resolveInfo.ActivityInfo?.ApplicationInfo?.PackageName != null && resolveInfo.ActivityInfo.ApplicationInfo.PackageName.Equals("com.huawei.appmarket"))
                {
                    huaweiAppMarketInstalled = true;
                    break;
                }
            }

            return huaweiAppMarketInstalled;
        }

        /// <summary>
        /// Same check as the Huawei one, using a market link and requiring the handler package
        /// com.android.vending.
        /// </summary>
        private bool HasGooglePlay(Context activity)
        {
            if (activity == null)
                return false;

            var marketIntent = new Intent(Intent.ActionView,
                 Uri.Parse("market://details?id=" + activity.PackageName));

            var resolveInfoList = activity?.PackageManager?.QueryIntentActivities(marketIntent, PackageInfoFlags.MatchDefaultOnly);
            if (resolveInfoList == null)
                return false;

            bool googlePlayInstalled = false;

            foreach (var resolveInfo in resolveInfoList)
            {
                if (resolveInfo == null)
                    continue;

                if (resolveInfo.ActivityInfo?.ApplicationInfo?.PackageName != null && resolveInfo.ActivityInfo.ApplicationInfo.PackageName.Equals("com.android.vending"))
                {
                    googlePlayInstalled = true;
                    break;
                }
            }

            return googlePlayInstalled;
        }
    }
}
