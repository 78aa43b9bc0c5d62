/*
 * Declares device security checks and biometric prompts. The checks ask whether the phone is
 * secure, either overall or for a biometric type. The prompt takes display texts, crypto and
 * fallback options, and a biometric type. There is also an on-off switch for native biometrics.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;

namespace DradaDor.Core.Services.Biometric
{
    public interface IBiometricService
    {
        IAsyncCommand<bool> KeyguardAsyncCommand { get; }

        bool IsPhoneSecure();
        Task<BiometricResultBase> AuthenticateAsync(
            string title, 
            string description, 
            string subtitle,
            string buttonTitle, 
            bool withCrypto, 
            bool withFallback,
            BiometricType biometricType, 
            CancellationToken cancellationToken);
        LocalAuthType GetLocalAuthTypeBiometrics();
        /// <summary>
        /// When no type is passed, the check uses BiometricType.Any.
        /// </summary>
        bool IsPhoneSecureForBiometrics(BiometricType biometricType = BiometricType.Any);
        bool HasBiometricsChanged(string key);
        bool IsNativeBiometricsActivated();
        void NativeBiometricsToggleActivation(bool activate);
    }
}
