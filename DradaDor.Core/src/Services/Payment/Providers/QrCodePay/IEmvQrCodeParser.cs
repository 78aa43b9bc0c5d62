/*
 * Declares parsing of an encoded string into an EmvQrCode model.
 */
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    public interface IEmvQrCodeParser
    {
        EmvQrCode Parse(string encodedValue);
    }
}
