using System.Collections.Generic;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// The additional data template of an EMV QR code.
    /// </summary>
    public class MerchantAdditionalInformation
    {
        public string BillingNumber { get; set; }

        public string MobileNumber { get; set; }

        public string StoreLabel { get; set; }

        public string LoyaltyNumber { get; set; }

        public string ReferenceLabel { get; set; }

        public string CustomerLabel { get; set; }

        public string Terminal { get; set; }

        public string PurposeOfTransaction { get; set; }

        public string AdditionalConsumerDataRequest { get; set; }

        public string MerchantTaxId { get; set; }

        public string MerchantChannel { get; set; }

        public List<EmvDataTemplate> PaymentSpecificTemplates { get; set; } = new List<EmvDataTemplate>();
    }
}
