// Stand-in for AndroidX Biometric's androidx.biometric.BiometricManager: whether the device can
// authenticate the user. The device has no biometrics enrolled unless the host (or a test) sets
// EnrolledAuthenticators; the device credential (screen lock) follows the keyguard.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Biometric
{
    [Register("androidx/biometric/BiometricManager", DoNotGenerateAcw = true)]
    public class BiometricManager : Java.Lang.Object
    {
        public const int BiometricSuccess = 0;
        public const int BiometricErrorNoneEnrolled = 11;

        readonly Context context;

        BiometricManager(Context context)
        {
            this.context = context;
        }

        /// <summary>Host: the biometric authenticators enrolled on the device (Authenticators flags; none by default).</summary>
        public static int EnrolledAuthenticators { get; set; }

        public static BiometricManager From(Context context) => new BiometricManager(context);

        public int CanAuthenticate(int authenticators) => CanAuthenticate(context, authenticators) ? BiometricSuccess : BiometricErrorNoneEnrolled;

        internal static bool CanAuthenticate(Context context, int authenticators)
        {
            if ((authenticators & Authenticators.DeviceCredential) != 0
                && context?.GetSystemService(Context.KeyguardService) is KeyguardManager keyguard && keyguard.IsDeviceSecure)
                return true;
            var biometric = authenticators & ~Authenticators.DeviceCredential;
            if ((biometric & Authenticators.BiometricWeak) == Authenticators.BiometricWeak)
                return (EnrolledAuthenticators & Authenticators.BiometricWeak) != 0;
            // A strong biometric is asked for: only a strong one enrolled passes.
            return (biometric & Authenticators.BiometricStrong) != 0
                && (EnrolledAuthenticators & Authenticators.BiometricStrong) == Authenticators.BiometricStrong;
        }

                public static class Authenticators
        {
            public const int BiometricStrong = 0x000F;
            public const int BiometricWeak = 0x00FF;
            public const int DeviceCredential = 0x8000;
        }
    }
}
