using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    /// <summary>
    /// Drives a QR code payment from the scanned code to the sent payment.
    /// </summary>
    public interface IQrCodePayController
    {
        Task onBarCodeDetectedAsync(string productRef, string cardRef, string cardClass, string cardBrand, string barCodeScanned, CancellationToken cancellationToken);

        Task SendMerchantEmvQrCodePaymentAsync(EmvQrCode qrCode, CancellationToken cancellationToken);
    }
}
