namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// The merchant name and city in an alternate language, from an EMV QR code.
    /// </summary>
    public class MerchantLanguageInformation
    {
        public string LanguagePreference { get; set; }

        public string MerchantNameAlternateLanguage { get; set; }

        public string MerchantCityAlternateLanguage { get; set; }
    }
}
