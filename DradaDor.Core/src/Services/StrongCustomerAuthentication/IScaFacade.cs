/*
 * Declares strong customer authentication over AuthenticationTransactionBase objects. A
 * transaction comes from ChallengeAsync, RetrieveUpdateTransactionAsync or
 * GetPendingTransactionsAsync, and the other calls take it back to register, validate or remove a
 * PIN or biometric factor, reject it, or match a validation code. PIN registration and validation
 * return a ScaAuthenticationResult, while biometric registration and factor removal return no
 * value. The compatibility, extra-permission and registered-biometrics checks take no transaction.
 */
using DradaDor.Base.Sca;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.StrongCustomerAuthentication
{

    public interface IScaFacade
    {
        Task<bool> IsScaCompatibleAsync(CancellationToken cancellationToken);

        Task<bool> IsExtraPermissionRequiredAsync(CancellationToken cancellationToken);

        Task<AuthenticationTransactionBase> ChallengeAsync(CancellationToken cancellationToken);

        /// <summary>
        /// HasAuthenticationFactor and EnsureBiometricAvailable are synchronous, working on the
        /// transaction passed in; the latter answers with a BiometricType.
        /// </summary>
        bool HasAuthenticationFactor(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType authenticationFactorType);

        BiometricType EnsureBiometricAvailable(AuthenticationTransactionBase transaction);

        Task<bool> HasBiometricsRegisteredAndValidAsync(CancellationToken cancellationToken);

        Task<AuthenticationTransactionBase> RetrieveUpdateTransactionAsync(AuthenticationTransactionType transactionType, CancellationToken cancellationToken);

        Task<ScaAuthenticationResult> RegisterPinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken);

        Task RegisterBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken);

        Task<ScaAuthenticationResult> ValidatePinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken);

        /// <summary>
        /// Biometric validation takes a BiometricResultBase in place of the PIN string the PIN
        /// calls take.
        /// </summary>
        Task<ScaAuthenticationResult> ValidateBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, BiometricResultBase data, CancellationToken cancellationToken);

        Task RemoveAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken);

        Task RejectTransactionAsync(AuthenticationTransactionBase transaction, CancellationToken cancellationToken);

        Task<bool> IsValidationCodeMatchingAsync(AuthenticationTransactionBase transaction, string code, CancellationToken cancellationToken);

        /// <summary>
        /// Pending transactions are selected by AuthenticationTransactionType and come back as a
        /// read-only list.
        /// </summary>
        Task<IReadOnlyList<AuthenticationTransactionBase>> GetPendingTransactionsAsync(AuthenticationTransactionType transactionType, CancellationToken cancellationToken);
    }

}
