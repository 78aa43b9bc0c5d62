/*
 * Async contract that sends a merchant EMV QR code transaction for a card and returns its result.
 */
using DradaDor.Models.Payment.MerchantEmvQrCode;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.MerchantEmv
{
    public interface IMerchantEmvApi
    {
        Task<MerchantEmvTransactionResult> SendQrTransactionRequestAsync(string cardClass, string cardReference, EmvQrCode merchantEmvQrCode, CancellationToken cancellationToken);
    }
}
