/*
 * Extends the wizard contract for adding a card. Besides step parameters, it declares the add-card
 * API call and an association pair keyed by card reference and class: a verification request, then
 * a verification. It also declares reading the added card, registering that card for
 * notifications, and two product queries.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.AddCard
{
    public interface IAddCardService : IWizardService
    {
        Task<WizardStepParametersConfiguration> GetStepParametersAsync(string navigationKey, CancellationToken cancellationToken);
        Task<AddCardData> CallAddCardApiAsync(CancellationToken cancellationToken);
        Task<RequestAssociationVerificationData> RequestAssociationVerificationAsync(string cardReference, string cardClass, AddCardChannelType channelType, CancellationToken cancellationToken);
        /// <summary>
        /// Takes the same card reference and class as RequestAssociationVerificationAsync, plus the
        /// verification code.
        /// </summary>
        Task VerifyAssociationAsync(string cardReference, string cardClass, string verificationCode, CancellationToken cancellationToken);
        Task<Card> GetAddedCardAsync(CancellationToken cancellationToken);
        Task RegisterCardForNotification(Card addedCard, CancellationToken cancellationToken);
        Task<IReadOnlyList<Product>> SearchProductsByLocationAsync(CancellationToken cancellationToken);
        /// <summary>
        /// The count is nullable, so an implementation can return no value, which is distinct from
        /// zero.
        /// </summary>
        Task<int?> CountOfProductsToAddAsync(CancellationToken cancellationToken);
    }
}
