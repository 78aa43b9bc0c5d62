// Stand-in for AndroidX Browser's androidx.browser.customtabs.CustomTabsCallback: the navigation
// events of a tab.
using System;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
    [Register("androidx/browser/customtabs/CustomTabsCallback", DoNotGenerateAcw = true)]
    public class CustomTabsCallback : Java.Lang.Object
    {
        public const int NavigationStarted = 1;
        public const int NavigationFinished = 2;
        public const int NavigationFailed = 3;
        public const int NavigationAborted = 4;
        public const int TabShown = 5;
        public const int TabHidden = 6;

        readonly Action<int, Bundle> handler;

        public CustomTabsCallback()
        {
        }

        internal CustomTabsCallback(Action<int, Bundle> handler)
        {
            this.handler = handler;
        }

        public virtual void OnNavigationEvent(int navigationEvent, Bundle extras) => handler?.Invoke(navigationEvent, extras);
    }
}
