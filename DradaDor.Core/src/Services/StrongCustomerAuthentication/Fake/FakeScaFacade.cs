/*
 * Imitates the strong customer authentication facade without a real authentication backend,
 * returning canned results with short random pauses. Whether authentication is offered at all
 * follows the StrongCustomerAuthentication feature flag. Challenge and registration calls wait a
 * random 500 to 1999 ms through SimulateDelayAsync before they complete, so a caller sees latency
 * and can cancel during the wait. Factor availability combines fixed capability flags with real
 * platform and biometric checks. Validation calls succeed without inspecting their input, and the
 * pending list is a fixed set of four sample transactions stamped with the current UTC time. The
 * only mutable state is the PIN failure counter and the Random shared by all delays.
 */
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Fake
{
    public class FakeScaFacade : IScaFacade
    {
        /// <summary>
        /// Bounds for every simulated wait; Random.Next treats the upper bound as exclusive, so
        /// waits run from 500 to 1999 ms.
        /// </summary>
        private const int MinDelayMs = 500;
        private const int MaxDelayMs = 2000;

        private readonly bool _isAccountBlocked;

        /// <summary>
        /// Compared with _maxFailedAttempts in ValidatePinAuthenticationFactorAsync and reset to
        /// zero each time that method returns success.
        /// </summary>
        private int _failedAttempts;

        private readonly ScaResult _onboardingResult = ScaResult.NotOnboarded;
        /// <summary>
        /// Capability flags read by HasAuthenticationFactor; for fingerprint and face factors they
        /// only count once the platform checks in that method have passed.
        /// </summary>
        private readonly bool _hasFingerprintAuthentication = true;
        private readonly bool _hasFaceAuthentication = true;
        private readonly bool _hasDeviceOnlyAuthentication = true;
        private readonly bool _hasPinAuthentication = true;
        private readonly int _maxFailedAttempts = 3;

        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IBiometricService _biometricService;
        /// <summary>
        /// Single generator shared by every simulated delay.
        /// </summary>
        private readonly Random _random = new Random();

        private enum ScaResult
        {
            NotRegistered,
            Registered,
            NotOnboarded
        }

        public FakeScaFacade(IFeatureFlippingService featureFlippingService, IBiometricService biometricService)
        {
            _featureFlippingService = featureFlippingService;
            _biometricService = biometricService;
        }

        /// <summary>
        /// Compatibility simply mirrors the feature flag, so switching the flag off hides
        /// authentication even in this fake.
        /// </summary>
        public Task<bool> IsScaCompatibleAsync(CancellationToken cancellationToken)
        {
            return _featureFlippingService.IsActiveAsync(Feature.StrongCustomerAuthentication, cancellationToken);
        }

        public Task<bool> IsExtraPermissionRequiredAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Waits like a network round trip, then hands back a Registration transaction with no
        /// TransactionInfo; if the token is cancelled during the wait, the task ends cancelled and
        /// no transaction is produced.
        /// </summary>
        public async Task<AuthenticationTransactionBase> ChallengeAsync(CancellationToken cancellationToken)
        {
            await SimulateDelayAsync(MinDelayMs, MaxDelayMs, cancellationToken).ConfigureAwait(false);

            return new FakeAuthenticationTransaction(AuthenticationTransactionType.Registration);
        }

        public bool HasAuthenticationFactor(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType authenticationFactorType)
        {
            // The switch runs first, so an enum value outside the listed cases throws
            // ArgumentOutOfRangeException before any platform check. Password is offered
            // unconditionally, while Otp, PukSrp, Sensor and Unknown are never offered.
            var hasAuthFactor = authenticationFactorType switch
            {
                ScaAuthenticationFactorType.Unknown => false,
                ScaAuthenticationFactorType.PinSrp => _hasPinAuthentication,
                ScaAuthenticationFactorType.Otp => false,
                ScaAuthenticationFactorType.FaceDevice => _hasFaceAuthentication,
                ScaAuthenticationFactorType.FaceServer => _hasFaceAuthentication,
                ScaAuthenticationFactorType.Password => true,
                ScaAuthenticationFactorType.PukSrp => false,
                ScaAuthenticationFactorType.Finger => _hasFingerprintAuthentication,
                ScaAuthenticationFactorType.Sensor => false,
                ScaAuthenticationFactorType.DeviceOnly => _hasDeviceOnlyAuthentication,
                _ => throw new ArgumentOutOfRangeException(nameof(authenticationFactorType), authenticationFactorType, null)
            };
            
            // We don't want to set this authentication factor at the start of the registration if the phone is not compatible
            if (authenticationFactorType == ScaAuthenticationFactorType.Finger)
            {
                // Fingerprint counts only on Android and only when the biometric service says the
                // phone is secured for biometrics; on iOS it is refused even though
                // _hasFingerprintAuthentication is true.
                if (DeviceInfo.Platform != DevicePlatform.Android)
                {
                    return false;
                }
                
                if (!_biometricService.IsPhoneSecureForBiometrics(BiometricType.Any))
                {
                    return false;
                }
            }

            // We don't want to set this authentication factor at the start of the registration if the phone is not compatible
            if (authenticationFactorType == ScaAuthenticationFactorType.FaceDevice ||
                authenticationFactorType == ScaAuthenticationFactorType.FaceServer)
            {
                // Both face factors need iOS and a local authentication type of FaceId. For
                // example, FaceServer on an iPhone reporting another biometric type gives false,
                // and on Android it gives false before the biometric service is even asked.
                if (DeviceInfo.Platform != DevicePlatform.iOS)
                {
                    return false;
                }

                if (_biometricService.GetLocalAuthTypeBiometrics() != LocalAuthType.FaceId)
                {
                    return false;
                }
            }

            // Reached only when no platform gate refused the factor, so the switch value stands.
            return hasAuthFactor;
        }

        /// <summary>
        /// Always answers with device credentials, without inspecting the transaction.
        /// </summary>
        public BiometricType EnsureBiometricAvailable(AuthenticationTransactionBase transaction)
        {
            return BiometricType.DeviceCredentials;
        }

        public Task<bool> HasBiometricsRegisteredAndValidAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// After the simulated delay, any PIN, including null or empty, registers with
        /// ChallengingSuccess.
        /// </summary>
        public async Task<ScaAuthenticationResult> RegisterPinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            await SimulateDelayAsync(MinDelayMs, MaxDelayMs, cancellationToken);

            return new ScaAuthenticationResult { ResultCode = ScaAuthenticationResultCode.ChallengingSuccess };
        }

        /// <summary>
        /// Registration is only the simulated delay; the returned task completes or is cancelled
        /// with it.
        /// </summary>
        public Task RegisterBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken)
        {
            return SimulateDelayAsync(MinDelayMs, MaxDelayMs, cancellationToken);
        }

        /// <summary>
        /// The PIN is not examined. When the counter equals the maximum, the result is
        /// AuthenticationBlocked and the counter is left as is. Otherwise the counter returns to
        /// zero and the result is ChallengingSuccess, with no delay in either case.
        /// </summary>
        public Task<ScaAuthenticationResult> ValidatePinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            if (_failedAttempts == _maxFailedAttempts)
            {
                return Task.FromResult(new ScaAuthenticationResult { ResultCode = ScaAuthenticationResultCode.AuthenticationBlocked });
            }

            _failedAttempts = 0;

            return Task.FromResult(new ScaAuthenticationResult { ResultCode = ScaAuthenticationResultCode.ChallengingSuccess });
        }

        /// <summary>
        /// Biometric validation answers AuthenticationSuccess immediately, a different code from
        /// the ChallengingSuccess given for PINs.
        /// </summary>
        public Task<ScaAuthenticationResult> ValidateBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, BiometricResultBase data, CancellationToken cancellationToken)
        {
            return Task.FromResult(new ScaAuthenticationResult
            {
                ResultCode = ScaAuthenticationResultCode.AuthenticationSuccess
            });
        }
        
        /// <summary>
        /// Removal completes immediately and changes no state in this fake.
        /// </summary>
        public Task RemoveAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Rejection completes immediately and changes no state in this fake.
        /// </summary>
        public Task RejectTransactionAsync(AuthenticationTransactionBase transaction, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        public Task<bool> IsValidationCodeMatchingAsync(AuthenticationTransactionBase transaction, string code, CancellationToken cancellationToken)
        {
            return Task.FromResult(_isAccountBlocked);
        }

        /// <summary>
        /// The same four transactions come back for any requested transaction type, and all are
        /// typed Authentication.
        /// </summary>
        public Task<IReadOnlyList<AuthenticationTransactionBase>> GetPendingTransactionsAsync(AuthenticationTransactionType transactionType, CancellationToken cancellationToken)
        {
            // Dates are taken at call time, so each request date is now and expiries fall five
            // minutes, five months or five years later. The two payment entries carry amounts
            // already in major units, one with a very long merchant name. The authentication and
            // sensitive operation entries have empty amount and currency strings.
            return Task.FromResult<IReadOnlyList<AuthenticationTransactionBase>>(
                new List<AuthenticationTransactionBase>
                {
                    new FakeAuthenticationTransaction(AuthenticationTransactionType.Authentication, new TransactionInfo
                    {
                        MerchantName = "Monoprix",
                        MaskedPAN = "****4840",
                        Amount = "19.99",
                        Currency = "$",
                        RequestDate = DateTime.UtcNow,
                        RequestExpiryDate = DateTime.UtcNow.AddMinutes(5),
                        TransactionCategory = ScaTransactionCategory.Payment,
                        Source = "Ticket Restaurant"
                    }),
                    new FakeAuthenticationTransaction(AuthenticationTransactionType.Authentication, new TransactionInfo
                    {
                        MerchantName = "Amazon looooong teeeext a loooooooong teeeeeext looooooooong loong teeeeeeeext aaaaa looooong looong loong loong teeeeeeeext aaaaa looooong looong loong",
                        MaskedPAN = "****4840",
                        Amount = "22.76",
                        Currency = "€",
                        RequestDate = DateTime.UtcNow,
                        RequestExpiryDate = DateTime.UtcNow.AddMinutes(5),
                        TransactionCategory = ScaTransactionCategory.Payment,
                        Source = "Ticket Restaurant"
                    }),
                    new FakeAuthenticationTransaction(AuthenticationTransactionType.Authentication, new TransactionInfo
                    {
                        MerchantName = "Connection to your account",
                        MaskedPAN = "****4840",
                        Amount = "",
                        Currency = "",
                        RequestDate = DateTime.UtcNow,
                        RequestExpiryDate = DateTime.UtcNow.AddYears(5),
                        TransactionCategory = ScaTransactionCategory.Authentication,
                        Source = "Safari on mac OS"
                    }),
                    new FakeAuthenticationTransaction(AuthenticationTransactionType.Authentication, new TransactionInfo
                    {
                        MerchantName = "PIN reveal on website",
                        MaskedPAN = "****4840",
                        Amount = "",
                        Currency = "",
                        RequestDate = DateTime.UtcNow,
                        RequestExpiryDate = DateTime.UtcNow.AddMonths(5),
                        TransactionCategory = ScaTransactionCategory.SensitiveOperation,
                        Source = "Safari on mac OS"
                    })
                });
        }

        private Task SimulateDelayAsync(CancellationToken cancellationToken)
        {
            return SimulateDelayAsync(MinDelayMs, MaxDelayMs, cancellationToken);
        }
        
        /// <summary>
        /// For example, with 500 and 2000, Random.Next picks a value from 500 to 1999, and
        /// Task.Delay waits that many milliseconds. A cancelled token makes the task end cancelled.
        /// </summary>
        private Task SimulateDelayAsync(int minDelay, int maxDelay, CancellationToken cancellationToken)
        {
            return Task.Delay(_random.Next(minDelay, maxDelay), cancellationToken);
        }

        public Task<AuthenticationTransactionBase> RetrieveUpdateTransactionAsync(AuthenticationTransactionType transactionType, CancellationToken cancellationToken)
        {
            // Returns at once a Delete-type transaction with no TransactionInfo, for any requested
            // type.
            return Task.FromResult<AuthenticationTransactionBase>(new FakeAuthenticationTransaction(AuthenticationTransactionType.Delete));
        }
    }
}
