// Stand-in for Android's android.app.admin.DevicePolicyManager (Mono.Android): the screen-lock
// settings action the app opens.
using Android.Runtime;

namespace Android.App.Admin
{
    [Register("android/app/admin/DevicePolicyManager", DoNotGenerateAcw = true)]
    public class DevicePolicyManager : Java.Lang.Object
    {
        public const string ActionSetNewPassword = "android.app.action.SET_NEW_PASSWORD";
    }
}
