/*
 * Copies the language preference and the alternate-language merchant name and city into the DTO
 * that both EMV QR payload builders set as MerchantInformationLanguage.
 */
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    /// <summary>
    /// Maps the merchant's alternate-language name and city; null in gives null out.
    /// </summary>
    public class MerchantInformationLanguageAdapter : AdapterPostBase<MerchantInformationLanguageDto, MerchantLanguageInformation>
    {
        public override MerchantInformationLanguageDto Adapt(MerchantLanguageInformation model)
        {
            if (model == null)
                return null;

            // Unlike the additional-data mapping, null strings pass through unchanged here instead
            // of becoming empty strings.
            return new MerchantInformationLanguageDto
            {
                LanguagePreference = model.LanguagePreference,
                MerchantName = model.MerchantNameAlternateLanguage,
                MerchantCity = model.MerchantCityAlternateLanguage,
            };
        }
    }
}
