/*
 * Carries the outcome of one Android authentication request, adding to the base result the
 * AndroidX authentication result when a biometric prompt succeeded.
 */
using AndroidX.Biometric;
using DradaDor.Core.Services.Biometric;

namespace DradaDor.Droid.Biometric
{
    public class AndroidBiometricResult : BiometricResultBase
    {
        public BiometricPrompt.AuthenticationResult AuthenticationResult { get; }

        public AndroidBiometricResult(bool isSuccessful, BiometricPrompt.AuthenticationResult authenticationResult = null) :
            base(isSuccessful)
        {
            AuthenticationResult = authenticationResult;
        }
    }
}
