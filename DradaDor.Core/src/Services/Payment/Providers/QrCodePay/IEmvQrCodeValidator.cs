/*
 * Declares a yes-or-no check of an already parsed EmvQrCode.
 */
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    public interface IEmvQrCodeValidator
    {
        bool Validate(EmvQrCode emvQrCode);
    }
}
