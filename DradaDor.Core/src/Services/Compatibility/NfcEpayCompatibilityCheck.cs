/*
 * Treats the device as compatible for contactless payment when the payment manager returns any
 * provider for ContactLessPayment.Any. A null provider means not compatible.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Compatibility
{
    public class NfcEpayCompatibilityCheck : ICompatibilityCheck
    {
        private readonly IPaymentManager _paymentManager;

        public NfcEpayCompatibilityCheck(IPaymentManager paymentManager)
        {
            _paymentManager = paymentManager;
        }

        public async Task<bool> IsCompatibleAsync(CancellationToken cancellationToken)
        {
            var paymentProvider = await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.Any, cancellationToken).ConfigureAwait(false);
            return paymentProvider != null;
        }
    }
}
