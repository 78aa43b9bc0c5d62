/*
 * Declares one asynchronous call that requests identity validation for a card, given by class and
 * reference, against an EmvQrCode (the type IEmvQrCodeParser.Parse returns), yielding a merchant
 * EMV transaction result.
 */
using DradaDor.Models.Payment.MerchantEmvQrCode;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.MerchantEmv
{
    public interface IMerchantEmvService
    {
        Task<MerchantEmvTransactionResult> RequestIdentityValidationAsync(string cardClass,
                                                                          string cardReference,
                                                                          EmvQrCode merchantEmvQrCode,
                                                                          CancellationToken cancellationToken);
    }
}
