// Stand-in for Xamarin.Android's Android.Manifest: the permission names the app asks for.
namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string Camera = "android.permission.CAMERA";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string UseBiometric = "android.permission.USE_BIOMETRIC";
            public const string UseFingerprint = "android.permission.USE_FINGERPRINT";
            public const string Internet = "android.permission.INTERNET";
            public const string Nfc = "android.permission.NFC";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
        }
    }
}
