// Stand-in for Xamarin.Android's Android.Hardware.Biometrics.BiometricErrorCode (BiometricPrompt's error codes).
namespace Android.Hardware.Biometrics
{
    public enum BiometricErrorCode
    {
        HwUnavailable = 1,
        UnableToProcess = 2,
        Timeout = 3,
        NoSpace = 4,
        Canceled = 5,
        Lockout = 7,
        Vendor = 8,
        LockoutPermanent = 9,
        UserCanceled = 10,
        NoBiometrics = 11,
        HwNotPresent = 12,
        NoDeviceCredential = 14,
        SecurityUpdateRequired = 15,
    }
}
