/*
 * Declares an asynchronous factory returning the browser authentication strategy that matches a
 * given payment button type.
 */
using DradaDor.Core.Services.Browser;
using DradaDor.Models.Enums.Payment;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.SmsPayment
{
    public interface ISmsPaymentBrowserAuthenticationStrategyFactory
    {
        Task<IBrowserAuthentificationStrategy> GetAsync(PaymentButtonType paymentButtonType, CancellationToken cancellationToken);
    }
}
