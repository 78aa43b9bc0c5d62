/*
 * Android contract for an EPay wallet. It covers SDK initialisation and device checks, the default
 * payment service and default card, terms and conditions, and card deletion, suspension, status
 * and digitization tracking. It also covers payments and wiping. Most members are asynchronous and
 * take a cancellation token, while SDK state, device compatibility and changes to the default
 * payment service are synchronous. Two events report card deletions with an error kind and updates
 * to digitization status.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Services.Payment.EPay
{
    /// <summary>
    /// EPay wallet service for card management and card status
    /// </summary>
    public interface IEPayWalletService
    {
        /// <summary>
        /// The tuple pairs the error kind with the affected card reference, so handlers can tell
        /// which card the event concerns.
        /// </summary>
        event EventHandler<(DigitalCardErrorKind error, string cardReference)> OnCardDeleted;
        event EventHandler<PaymentDigitizationEventArgs> OnCardDigitizationStatusUpdated;

        bool IsSdkInitialized();

        bool IsDeviceCompatible();

        Task<bool> HasCountryEnabledEpayAsync(CancellationToken cancellationToken);

        Task<bool> IsDefaultPaymentServiceAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns a bool directly, unlike the async members, so the caller sees at once whether
        /// switching the default payment service worked.
        /// </summary>
        bool SetDefaultPaymentService();

        bool UnsetDefaultPaymentService();

        Task<EPayTermsAndConditionInformationBase> GetTermsAndConditionsAsync(string cardClass, string cardRef, CancellationToken cancellationToken);

        Task AcceptTermsAndConditionsAsync(EPayTermsAndConditionInformationBase ePayTermsAndConditionInformationBase, CancellationToken cancellationToken);

        Task<bool> IsDefaultCardAsync(string cardReference, CancellationToken cancellationToken);
        Task<WalletCard> GetDefaultCardAsync(CancellationToken cancellationToken);

        Task SetAsDefaultCardAsync(string cardReference, CancellationToken cancellationToken);

        Task UnsetDefaultWalletCardAsync(string cardReference, CancellationToken cancellationToken);

        /// <summary>
        /// RevertDefaultCardIfNeededAsync takes no card, so any card to restore after this
        /// temporary switch must be remembered by the implementation.
        /// </summary>
        Task<bool> SetAsDefaultCardTemporarilyIfNeededAsync(string cardRef, CancellationToken cancellationToken);

        Task RevertDefaultCardIfNeededAsync(CancellationToken cancellationToken);

        Task DeleteCardAsync(string cardRef, CancellationToken cancellationToken);

        Task OnCardDeletedAsync(string tokenizedId, CancellationToken cancellationToken);

        Task SetCardAsSuspendedAsync(string tokenizedId, CancellationToken cancellationToken);

        Task<int> GetCurrentDigitizationCountAsync(CancellationToken cancellationToken);

        Task UpdateCurrentDigitizationStatusAsync(CardDigitizationStatus cardDigitizationStatus, string tokenizedId,
            CancellationToken cancellationToken);

        Task OnCardDeletionFailedAsync(string tokenId, CancellationToken cancellationToken);

        Task ReplenishCurrentDigitizationAsync(CancellationToken cancellationToken);

        Task<WalletCard> GetWalletCardByReferenceAsync(string cardReference, CancellationToken cancellationToken);

        Task<DigitalCardStatus> GetDigitalCardStatusAsync(string cardRef, CancellationToken cancellationToken);

        Task BeginPaymentAsync(bool isOneTapPayment, CancellationToken cancellationToken);

        Task CancelPaymentAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Both initialisation variants return a Task, so callers can await initialisation before
        /// issuing card or payment operations.
        /// </summary>
        Task InitSdkFastAndWaitAsync(CancellationToken cancellationToken);

        Task InitSdkAndWaitAsync(CancellationToken cancellationToken);

        Task SyncAllCardsDigitalStatusWithExternalWalletAsync(CancellationToken cancellationToken);

        Task WipeWalletAsync(CancellationToken cancellationToken);

        Task WipeAndRestoreWalletAsync(CancellationToken cancellationToken);

        Task StopServicesAsync(CancellationToken cancellationToken);

        void SetupCDCVM();
    }
}
