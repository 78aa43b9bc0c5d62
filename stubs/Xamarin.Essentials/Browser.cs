// Stand-in for Xamarin.Essentials.Browser: opening a page in the device's browser. The stand-in
// device has no browser of its own yet; the address is checked as the platform does.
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
            return Task.CompletedTask;
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External,
    }
}
