using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Payment;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment
{
    /// <summary>
    /// One contactless payment provider, identified by ServiceType.
    /// </summary>
    public interface IPaymentFacade
    {
        /// <summary>
        /// Raised when a card's digitization state changes, so views can refresh without polling.
        /// </summary>
        event EventHandler<PaymentDigitizationEventArgs> DigitalCardStatusChanged;

        ContactLessPayment ServiceType { get; }

        bool IsDeviceCompatible { get; }

        /// <summary>
        /// One overload takes the card references separately and the other takes a Card object.
        /// </summary>
        Task NavigateToPaymentAsync(string navigationFrom, string productRef, string cardClass, string cardRef, CancellationToken cancellationToken);

        Task NavigateToPaymentAsync(string navigationFrom, Card card, CancellationToken cancellationToken);

        Task<DigitalCardStatus> GetDigitalCardStatusAsync(Card card, CancellationToken cancellationToken);

        Task<bool> IsDefaultCardAsync(string cardRef, CancellationToken cancellationToken);

        /// <summary>
        /// The digital status of a card known by its reference alone.
        /// </summary>
        Task<DigitalCardStatus> IsDigitallyActiveCardAsync(string cardRef, CancellationToken cancellationToken);

        /// <summary>
        /// The visual of a card known by its reference alone: its payment button follows whether
        /// the card is active, and it tells whether the card is this wallet's default card.
        /// </summary>
        Task<PaymentCardVisual> GetCardVisual(string cardRef, bool isCardActive, CancellationToken cancellationToken);

        /// <summary>
        /// The flag allows setting the card as default or clearing that status through the same
        /// call.
        /// </summary>
        Task SetAsDefaultCardAsync(string cardRef, bool isDefaultCard, CancellationToken cancellationToken);

        Task DeleteCardAsync(string cardReference, CancellationToken cancellationToken);

        Task<PaymentCardVisual> GetPaymentCardVisualAsync(Card card, CancellationToken cancellationToken);

        /// <summary>
        /// Login and logout hooks let the provider set up and tear down its per-user state.
        /// </summary>
        Task WhenUserLoginAsync(CancellationToken cancellationToken);
        
        Task WhenUserLogoutAsync(CancellationToken cancellationToken);
    }
}
