using System.Collections.Generic;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// Additional data template (id 62) of a merchant EMV QR code.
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

        /// <summary>
        /// Never null; the parser adds the payment system specific templates to it.
        /// </summary>
        public List<EmvDataTemplate> PaymentSpecificTemplates { get; } = new List<EmvDataTemplate>();
    }
}
