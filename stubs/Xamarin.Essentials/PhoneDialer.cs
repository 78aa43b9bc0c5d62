// Stand-in for Xamarin.Essentials.PhoneDialer: handing a number to the device's dialer (a DIAL
// intent for tel:NUMBER, as Browser sends its VIEW intent).
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));

            var intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionDial, global::Android.Net.Uri.Parse("tel:" + number));
            intent.AddFlags(global::Android.Content.ActivityFlags.NewTask);
            global::Android.App.Application.Context?.StartActivity(intent);
        }
    }
}
