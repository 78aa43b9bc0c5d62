// Stand-in for AndroidX Browser's androidx.browser.customtabs.CustomTabsServiceConnection.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
    [Register("androidx/browser/customtabs/CustomTabsServiceConnection", DoNotGenerateAcw = true)]
    public abstract class CustomTabsServiceConnection : Java.Lang.Object, IServiceConnection
    {
        protected CustomTabsServiceConnection()
        {
        }

        protected CustomTabsServiceConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnCustomTabsServiceConnected(ComponentName name, CustomTabsClient client);

        public void OnServiceConnected(ComponentName name, IBinder service) => OnCustomTabsServiceConnected(name, new CustomTabsClient(name?.PackageName));

        public abstract void OnServiceDisconnected(ComponentName name);
    }
}
