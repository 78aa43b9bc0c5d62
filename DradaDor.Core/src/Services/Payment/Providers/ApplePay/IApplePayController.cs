/*
 * Declares one asynchronous call that digitizes a card and returns its payment pass information.
 */
using DradaDor.Models;
using DradaDor.Models.Enums.Payment;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment.Providers.ApplePay
{
    public interface IApplePayController
    {
        Task<PaymentPassInformation> DigitizeCardAsync(Card card, CancellationToken cancellationToken);
    }
}
