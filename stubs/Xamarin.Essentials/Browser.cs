// Stand-in for Xamarin.Essentials.Browser: opening a page in the device's browser. The address is
// checked as the platform does, then a VIEW intent goes out for it (the device's browser takes it).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            if (uri is null)
                throw new ArgumentNullException(nameof(uri));

            // Throws UriFormatException for an address that is not absolute, as the platform does.
            _ = new Uri(uri, UriKind.Absolute);
            var intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(uri));
            intent.AddFlags(global::Android.Content.ActivityFlags.NewTask);
            global::Android.App.Application.Context?.StartActivity(intent);
            return Task.CompletedTask;
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External,
    }
}
