using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment
{
    /// <summary>
    /// The name the delete-payment-card screen removes the card from the wallet with: an alias of
    /// DeleteCardAsync.
    /// </summary>
    public static class PaymentFacadeExtensions
    {
        public static Task RemoveCardAsync(this IPaymentFacade paymentFacade, string cardReference, CancellationToken cancellationToken)
            => paymentFacade.DeleteCardAsync(cardReference, cancellationToken);
    }
}
