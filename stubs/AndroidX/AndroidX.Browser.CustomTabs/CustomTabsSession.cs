// Stand-in for AndroidX Browser's androidx.browser.customtabs.CustomTabsSession: a browser session
// whose tabs report their navigation to the session's callback.
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
    [Register("androidx/browser/customtabs/CustomTabsSession", DoNotGenerateAcw = true)]
    public sealed class CustomTabsSession : Java.Lang.Object
    {
        internal CustomTabsSession(string packageName, CustomTabsCallback callback)
        {
            PackageName = packageName;
            Callback = callback;
        }

        internal string PackageName { get; }

        internal CustomTabsCallback Callback { get; }
    }
}
