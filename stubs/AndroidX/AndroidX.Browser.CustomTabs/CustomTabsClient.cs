// Stand-in for AndroidX Browser's androidx.browser.customtabs.CustomTabsClient: the connection to a
// browser's Custom Tabs service. The bind reaches a browser only when the device's package manager
// resolves that browser's Custom Tabs service; then the connection gets its client on the main looper.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
    [Register("androidx/browser/customtabs/CustomTabsClient", DoNotGenerateAcw = true)]
    public class CustomTabsClient : Java.Lang.Object
    {
        internal const string ServiceAction = "android.support.customtabs.action.CustomTabsService";

        readonly string packageName;

        internal CustomTabsClient(string packageName)
        {
            this.packageName = packageName;
        }

        public static bool BindCustomTabsService(Context context, string packageName, CustomTabsServiceConnection connection)
        {
            var intent = new Intent(ServiceAction);
            if (!string.IsNullOrEmpty(packageName))
                intent.SetPackage(packageName);
            if (context.PackageManager.ResolveService(intent, 0) == null)
                return false;
            var client = new CustomTabsClient(packageName);
            new Handler(Looper.MainLooper).Post(() => connection.OnCustomTabsServiceConnected(new ComponentName(packageName, ServiceAction), client));
            return true;
        }

        public bool Warmup(long flags) => true;

        public CustomTabsSession NewSession(Action<int, Bundle> navigationEvent) => new CustomTabsSession(packageName, new CustomTabsCallback(navigationEvent));
    }
}
