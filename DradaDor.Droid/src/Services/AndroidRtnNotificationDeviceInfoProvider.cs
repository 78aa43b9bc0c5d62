/*
 * Reports the device platform name for notification registration, taking it from
 * Xamarin.Essentials DeviceInfo after checking whether Google Play Services is available on the
 * application context.
 */
using Android.Content;
using DradaDor.Base.Essentials;
using DradaDor.Droid.Hardware;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;

namespace DradaDor.Droid.Services
{
    public class AndroidRtnNotificationDeviceInfoProvider : IRtnNotificationDeviceInfoProvider
    {
        public AndroidRtnNotificationDeviceInfoProvider()
        {
        }

        public string GetPlatformAsString()
        {
            // The application context is used rather than the activity, so the check does not
            // depend on an activity being in front.
            var context = CrossCurrentActivity.Current.AppContext;
            string platformString = DeviceInfo.Platform.ToString();

            if (MobileServicesHelper.IsGooglePlayServicesAvailable(context))
            {
                return platformString;
            }

            var huaweiSpFlag = false;

            if (!huaweiSpFlag)
            {
                return platformString;
            }

            return $"{platformString}_hms";
        }
    }
}
