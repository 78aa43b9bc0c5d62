/*
 * Builds the merchant EMV QR code DTO, with the parsed fields in EmvQrCodeData and the raw QR
 * string carried alongside unchanged. The field mapping mirrors QrCodeRequestAdapter.Adapt and
 * reuses its list and enum helpers, as well as the additional-data and language adapters. It
 * differs from that method in how the currency is rendered.
 */
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    public class MerchantEmvAdapter : AdapterPostBase<MerchantEmvQrCodeDto, EmvQrCode>
    {
        public override MerchantEmvQrCodeDto Adapt(EmvQrCode model)
        {
            if (model == null)
                return null;

            return new MerchantEmvQrCodeDto
            {
                EmvQrCodeData = ToEmvQrCodeData(model),
                RawQrCode = model.RawQrCode,
            };
        }

        /// <summary>
        /// Unlike QrCodeRequestAdapter.Adapt, which turns Currency into a symbol through
        /// ToCurrencyString, this method writes the integer code as digits, so a currency of 5
        /// becomes "5". ToQrCode throws InvalidOperationException for a QR type other than Static
        /// or Dynamic. The list helpers return empty lists for null inputs.
        /// </summary>
        private EmvQrCodeDto ToEmvQrCodeData(EmvQrCode model)
        {
            return new EmvQrCodeDto
            {
                PointOfInitiation = new QrCodeRequestAdapter().ToQrCode(model.QrCodeType),
                MerchantCategoryCode = model.MerchantCategoryCode,
                Currency = model.Currency.ToString(),
                TransactionAmount = model.TransactionAmount,
                TipOrConvenienceIndicator = model.TipOrConvenienceIndicator.ToString(),
                ConveninceFeePercentage = (float)model.TipPercentage,
                ConveninceFeeFixed = model.TipValue,
                CountryCode = model.CountryCode,
                MerchantName = model.MerchantName,
                MerchantCity = model.MerchantCity,
                PostalCode = model.PostalCode,
                Crc = model.Crc,
                SchemeReservedData = new QrCodeRequestAdapter().ToDataObjectDto(model.ReservedMerchantAccountInformation),
                MerchantAccountInformation = new QrCodeRequestAdapter()
                    .ToDataTemplateDto(model.OtherMerchantAccountInformation),
                UnreservedTemplates = new QrCodeRequestAdapter().ToDataTemplateDto(model.Unreserved),
                AdditionalData = new AdditionalDataAdapter().Adapt(model.MerchantAdditionalInformation),
                MerchantInformationLanguage = new MerchantInformationLanguageAdapter()
                    .Adapt(model.MerchantLanguageInformation),
            };
        }

    }
}
