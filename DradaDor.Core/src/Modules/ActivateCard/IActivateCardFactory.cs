using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Core.Modules.ActivateCard
{
    /// <summary>
    /// Picks the card activation behaviour that fits the given activation type.
    /// </summary>
    public interface IActivateCardFactory
    {
        Task<IActivateCardStrategy> GetAsync(ActivationType Type, CancellationToken cancellationToken);

        /// <summary>
        /// The activation offered by a provider other than the card's own activation flows, for
        /// the product and the payment provider named; null when there is none.
        /// </summary>
        IActivateCardStrategy GetActivateCardStrategy(ActivateCardProvider provider, string productReference, string paymentProviderName, PaymentAppNavigationType navigationType);
    }
}
