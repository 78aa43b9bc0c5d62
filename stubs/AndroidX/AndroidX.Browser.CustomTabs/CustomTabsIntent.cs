// Stand-in for AndroidX Browser's androidx.browser.customtabs.CustomTabsIntent: opens a URL in a
// browser tab. Each tab opened is kept for the host (CustomTabsIntent.Tabs: the browser tab it can
// show) and its VIEW intent goes out as Android sends it (to the browser: ActivityThread.ExternalIntents).
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
    [Register("androidx/browser/customtabs/CustomTabsIntent", DoNotGenerateAcw = true)]
    public sealed class CustomTabsIntent : Java.Lang.Object
    {
        static readonly List<Android.Net.Uri> tabs = new List<Android.Net.Uri>();
        readonly CustomTabsSession session;

        CustomTabsIntent(CustomTabsSession session)
        {
            this.session = session;
            Intent = new Intent(Intent.ActionView);
            if (session?.PackageName != null)
                Intent.SetPackage(session.PackageName);
        }

        /// <summary>Host: the URLs opened in browser tabs, oldest first.</summary>
        public static IReadOnlyList<Android.Net.Uri> Tabs {
            get {
                lock (tabs)
                    return tabs.ToArray();
            }
        }

        public Intent Intent { get; }

        public void LaunchUrl(Context context, Android.Net.Uri url)
        {
            Intent.SetData(url);
            lock (tabs)
                tabs.Add(url);
            context.StartActivity(Intent);
            session?.Callback.OnNavigationEvent(CustomTabsCallback.TabShown, null);
            session?.Callback.OnNavigationEvent(CustomTabsCallback.NavigationStarted, null);
        }

        [Register("androidx/browser/customtabs/CustomTabsIntent$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            readonly CustomTabsSession session;

            public Builder()
            {
            }

            public Builder(CustomTabsSession session)
            {
                this.session = session;
            }

            public CustomTabsIntent Build() => new CustomTabsIntent(session);
        }
    }
}
