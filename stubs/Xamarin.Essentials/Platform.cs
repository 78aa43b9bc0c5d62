// Stand-in for Xamarin.Essentials.Platform: the activity the app hands to Essentials.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// The host stand-in keeps the activity stack itself, so Essentials needs nothing from the activity.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
        }

        /// <summary>
        /// No Essentials permission request is ever pending in the app, so there is nothing to complete.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}
