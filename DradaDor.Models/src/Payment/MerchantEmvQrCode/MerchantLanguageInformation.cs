namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    public class MerchantLanguageInformation
    {
        public string LanguagePreference { get; set; }

        public string MerchantNameAlternateLanguage { get; set; }

        public string MerchantCityAlternateLanguage { get; set; }
    }
}
