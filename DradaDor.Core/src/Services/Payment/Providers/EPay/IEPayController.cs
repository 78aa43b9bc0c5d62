/*
 * Declares the EPay provider controller: an initialization check, querying and setting the default
 * payment service, fetching and accepting terms and conditions for a card, starting a normal or
 * one-tap payment that yields a PaymentTransactionControllerBase, cancelling authentication, and
 * reading wallet cards. Terms are requested per card class and reference, and the object
 * GetTermsAndConditionsAsync returns is the same type AcceptTermsAndConditionsAsync takes back.
 */
using DradaDor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment.Providers.EPay
{
    public interface IEPayController
    {
        bool IsInitialized();

        Task<bool> IsDefaultPaymentServiceAsync(CancellationToken cancellationToken);

        Task<bool> SetDefaultPaymentServiceAsync(CancellationToken cancellationToken);

        Task<EPayTermsAndConditionInformationBase> GetTermsAndConditionsAsync(string cardClass, string cardRef, CancellationToken cancellationToken);

        Task AcceptTermsAndConditionsAsync(EPayTermsAndConditionInformationBase ePayTermsAndConditionInformationBase, CancellationToken cancellationToken);

        Task<PaymentTransactionControllerBase> BeginPaymentAsync(string cardRef, CancellationToken cancellationToken);

        Task<PaymentTransactionControllerBase> BeginOneTapPaymentAsync(string cardRef, CancellationToken cancellationToken);

        Task AuthenticationCanceledAsync(CancellationToken cancellationToken);

        Task<WalletCard> GetDefaultCardAsync(CancellationToken cancellationToken);

        Task<WalletCard> GetWalletCardAsync(string cardRef, CancellationToken cancellationToken);

        Task DigitizationStuckAsync(string cardRef, CancellationToken cancellationToken);
    }
}
