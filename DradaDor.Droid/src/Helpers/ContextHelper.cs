using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Net;

namespace DradaDor.Droid.Helpers
{
    /// <summary>
    /// Based on AndroidX.Browser.Customtabs.CustomTabsHelper
    /// </summary>
    public static class ContextHelper
    {
        //Not really used.
        const string TempUrlToCheckBrowser = "https://www.company.example";

        /// <summary>
        /// Not referenced here. The intent below uses ActivityFlags.RequireNonBrowser instead.
        /// </summary>
        const int FlagActivityRequireNonBrowser = 0x00000400;

        /// <summary>
        /// Checks if the Chrome Custom Tabs are available.
        /// For now we check if any installed application supports the VIEW intent for http (url).
        /// </summary>
        /// <param name="context"></param>
        /// <returns>True if Chrome Custom Tabs are available.</returns>
        public static bool HasBrowserHandlerIntents(this Context context)
        {
            // RequireNonBrowser makes the query match only non-browser handlers of this URL, so a
            // result of true means an app other than a browser claims it.
            var intent = new Intent(Intent.ActionView, Uri.Parse(TempUrlToCheckBrowser))
                .AddCategory(Intent.CategoryBrowsable)
                .AddFlags(ActivityFlags.RequireNonBrowser | ActivityFlags.NewTask);

            return context.HasSpecializedHandlerIntents(intent);
        }

        /// <summary>
        /// Googles method checks if an app can handle a URI (http..) and it is not a browser app.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="intent"></param>
        /// <returns></returns>
        public static bool HasSpecializedHandlerIntents(this Context context, Intent intent)
        {
            try
            {
                // ResolvedFilter is requested so that Filter is filled in. The loop below needs it
                // to accept a handler.
                var handlers = context.PackageManager?.QueryIntentActivities(intent, PackageInfoFlags.ResolvedFilter);

                if (handlers == null || handlers.Count == 0)
                {
                    return false;
                }

                foreach (var resolveInfo in handlers)
                {
                    if (resolveInfo.Filter != null)
                    {
                        if (resolveInfo.ActivityInfo != null)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Java.Lang.RuntimeException)
            {
                // ignored according to original source code
            }

            return false;
        }

        /// <summary>
        /// Gets all Activities that handle the URI and are browsers and support the CustomTabsService.Action interface.
        /// </summary>
        /// <returns></returns>
        /// <param name="context"></param>
        public static List<ResolveInfo> GetCustomTabsPackages(this Context context)
        {
            var pm = context.PackageManager;
            // Get default VIEW intent handler that can also start services.
            Intent viewIntent = new Intent().SetAction(Intent.ActionView).AddCategory(Intent.CategoryBrowsable).SetData(Uri.Parse(TempUrlToCheckBrowser));

            // MatchAll includes every handler, not only the default, so all browsers are checked.
            IList<ResolveInfo> resolvedActivityList = pm.QueryIntentActivities(viewIntent, PackageInfoFlags.MatchAll);

            var packagesSupportingCustomTabs = new List<ResolveInfo>();

            foreach (var info in resolvedActivityList)
            {
                if (info != null)
                {
                    var packageName = info.ActivityInfo?.PackageName;
                    if (packageName != null)
                    {
                        // A package counts only if it also exposes the Custom Tabs service. The
                        // action string is the Custom Tabs service action.
                        Intent intent = new Intent();
                        intent.SetAction("android.support.customtabs.action.CustomTabsService");
                        intent.SetPackage(info.ActivityInfo.PackageName);

                        if (pm.ResolveService(intent, 0) != null)
                        {
                            packagesSupportingCustomTabs.Add(info);
                        }
                    }
                }
            }

            return packagesSupportingCustomTabs;
        }
    }
}
