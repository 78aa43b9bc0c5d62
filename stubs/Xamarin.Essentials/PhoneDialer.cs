// Stand-in for Xamarin.Essentials.PhoneDialer: handing a number to the device's dialer.
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));
        }
    }
}
