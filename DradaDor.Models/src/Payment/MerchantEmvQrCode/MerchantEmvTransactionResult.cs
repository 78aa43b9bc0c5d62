using DradaDor.Models.Enums.Payment;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    public class MerchantEmvTransactionResult
    {
        public MerchantEmvTransactionResultType Status { get; set; }

        public string ResponseCode { get; set; }

        public string Message { get; set; }

        public int NumberOfRetries { get; set; }
    }
}
