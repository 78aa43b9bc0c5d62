/*
 * Translates an Android BiometricErrorCode into the app's PaymentAuthError through one switch with
 * a case for each recognised code. Any other value falls through to NoError. The device
 * verification listener reaches this by casting raw SDK integers to BiometricErrorCode.
 */
using Android.Hardware.Biometrics;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    // https://developer.android.com/reference/android/hardware/biometrics/BiometricPrompt
    public static class BiometricErrorCodeExtensions
    {
        /// <summary>
        /// Despite its name, the method returns a PaymentAuthError, not a biometric code. It reads
        /// only its argument and has no side effects, so it can be called from any SDK callback
        /// thread.
        /// </summary>
        public static PaymentAuthError ToBiometricErrorCode(this BiometricErrorCode biometricErrorCode)
        {
            switch (biometricErrorCode)
            {
                // BIOMETRIC_HARDWARE feature
                case BiometricErrorCode.HwUnavailable:
                    return PaymentAuthError.HardwareUnavailable;

                case BiometricErrorCode.Lockout:
                    return PaymentAuthError.Lockout;

                case BiometricErrorCode.LockoutPermanent:
                    return PaymentAuthError.LockoutPermanent;

                case BiometricErrorCode.HwNotPresent:
                    return PaymentAuthError.HardwareNotPresent;

                case BiometricErrorCode.NoBiometrics:
                    return PaymentAuthError.NoBiometrics;

                // User attempt for authentication cancelled
                case BiometricErrorCode.UserCanceled:
                    return PaymentAuthError.UserCanceled;

                case BiometricErrorCode.NoDeviceCredential:
                    return PaymentAuthError.NoDeviceCredential;

                case BiometricErrorCode.Canceled:
                    return PaymentAuthError.Cancelled;
                case BiometricErrorCode.NoSpace:
                    return PaymentAuthError.NoSpace;

                case BiometricErrorCode.Timeout:
                    return PaymentAuthError.Timeout;

                case BiometricErrorCode.UnableToProcess:
                    return PaymentAuthError.UnableToProcess;

                case BiometricErrorCode.SecurityUpdateRequired:
                    return PaymentAuthError.SecurityUpdateRequired;

                case BiometricErrorCode.Vendor:
                    // Vendor becomes VendorBase, a single value, so any vendor-specific detail in
                    // the original code is not carried over.
                    return PaymentAuthError.VendorBase;

                // Any value without a case lands here, including an integer cast from an SDK code
                // that matches no member. For example, a cast value outside the enumeration
                // returns NoError rather than throwing.
                default:
                    return PaymentAuthError.NoError;
            }
        }
    }
}
