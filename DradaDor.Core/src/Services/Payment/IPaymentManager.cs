/*
 * Declares the payment manager over the IPaymentFacade providers: one provider is picked by
 * contactless payment type or all are listed, services are started, and card visuals and
 * eligibility are answered per card. A GeneralPaymentException, which carries one
 * GeneralPaymentErrorMessage value, can be passed to it for handling.
 */
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment
{
    public interface IPaymentManager
    {
        Task<IPaymentFacade> GetPaymentProviderAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        Task<ICollection<IPaymentFacade>> GetPaymentProvidersAsync(CancellationToken cancellationToken);

        Task StartPaymentServicesAsync(CancellationToken cancellationToken);

        Task WhenUserLoginAsync(CancellationToken cancellationToken);

        /// <summary>
        /// GetMergedVisualsAsync yields one PaymentCardVisual for the card, while
        /// GetCardVisualAsync below is documented to return only the visual of the provider showing
        /// its logo.
        /// </summary>
        Task<PaymentCardVisual> GetMergedVisualsAsync(Card card, CancellationToken cancellationToken);

        Task<bool> IsCardEligibleForDigitizationOnlyAsync(Card card, CancellationToken cancellationToken);

        /// <summary>
        /// Whether a provider shows its logo on the card.
        /// </summary>
        Task<bool> IsCardPaymentVisibleAsync(Card card, CancellationToken cancellationToken);

        /// <summary>
        /// The visual of the provider that shows its logo on the card, named after it.
        /// </summary>
        Task<PaymentCardVisual> GetCardVisualAsync(Card card, CancellationToken cancellationToken);

        Task HandleGeneralPaymentExceptionAsync(GeneralPaymentException exception, CancellationToken cancellationToken);
    }

    /// <summary>
    /// Names the device steps a user can be asked to take: NFC settings, NFC payment settings,
    /// adding a locking method, camera permission, or downloading services.
    /// </summary>
    public enum RequestUserActions
    {
        AskUserToNfcSettings,
        AskUserToNfcPaymentSettings,
        AskUserToAddLockingMethod,
        AskUserForCameraPermission,
        DownloadServices
    }
}
