/*
 * Extends an event property list with a MobileServices entry set to "Gms" when Google Play
 * Services are reported available, and leaves it unchanged otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using DradaDor.Droid.Hardware;

namespace DradaDor.Droid.Monitoring
{
    public static class AndroidEventTrackerHelper
    {
        public static IList<KeyValuePair<string, string>> AddAndroidMobileServices(this IList<KeyValuePair<string, string>> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            StringBuilder mobileServices = null;

            if (MobileServicesHelper.IsGooglePlayServicesAvailable(Application.Context))
            {
                mobileServices = new StringBuilder("Gms");
            }

            if (mobileServices != null)
            {
                list.Add(new KeyValuePair<string, string>("MobileServices", mobileServices.ToString()));
            }

            // The same list instance is returned after being changed in place, which lets
            // overrides chain it onto their base list.
            return list;
        }
    }
}
