using DradaDor.Models.Enums.Payment;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// The outcome of a merchant EMV QR payment.
    /// </summary>
    public class MerchantEmvTransactionResult
    {
        public MerchantEmvTransactionResultType Status { get; set; }

        public string ResponseCode { get; set; }

        public string Message { get; set; }
    }
}
