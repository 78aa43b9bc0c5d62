/*
 * Starts payment authentication with a chosen PaymentAuthMethod, handing in the
 * IPaymentAuthListener whose callbacks carry the outcome, and cancels it asynchronously.
 */
using DradaDor.Base.ViewServices;
using DradaDor.Models.Enums.Payment;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment.Providers.EPay
{
    public interface IEpayAuthenticationController
    {
        Task TriggerPaymentAuthenticationAsync(IPaymentAuthListener paymentAuthListener, PaymentAuthMethod paymentAuthMethod, CancellationToken cancellationToken);

        Task CancelPaymentAuthenticationAsync(CancellationToken cancellationToken);
    }
}
