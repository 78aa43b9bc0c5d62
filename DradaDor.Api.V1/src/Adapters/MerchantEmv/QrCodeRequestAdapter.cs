/*
 * Maps an EMV QR code model onto the request DTO and exposes the conversion helpers that the other
 * merchant EMV adapters call by creating fresh instances. Adapt copies scalar fields directly,
 * turns the QR type into a lowercase word and the integer currency into a symbol, and converts the
 * nested data object and template lists into DTO lists. Additional data and merchant language go
 * to their own adapters. The helpers keep no state, so any instance serves.
 */
using System;
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Base.Services.Currency;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    public class QrCodeRequestAdapter : AdapterPostBase<EmvQrCodeDto, EmvQrCode>
    {
        public override EmvQrCodeDto Adapt(EmvQrCode model)
        {
            if (model == null)
                return null;

            return new EmvQrCodeDto
            {
                PointOfInitiation = ToQrCode(model.QrCodeType),
                SchemeReservedData = ToDataObjectDto(model.ReservedMerchantAccountInformation),
                MerchantAccountInformation = ToDataTemplateDto(model.OtherMerchantAccountInformation),
                MerchantCategoryCode = model.MerchantCategoryCode,
                Currency = ToCurrencyString(model.Currency),
                TransactionAmount = model.TransactionAmount,
                TipOrConvenienceIndicator = model.TipOrConvenienceIndicator.ToString(),
                ConveninceFeeFixed = model.TipValue,
                ConveninceFeePercentage = (float)model.TipPercentage,
                CountryCode = model.CountryCode,
                MerchantName = model.MerchantName,
                MerchantCity = model.MerchantCity,
                PostalCode = model.PostalCode,
                AdditionalData = new AdditionalDataAdapter().Adapt(model.MerchantAdditionalInformation),
                Crc = model.Crc,
                MerchantInformationLanguage = new MerchantInformationLanguageAdapter()
                    .Adapt(model.MerchantLanguageInformation),
                UnreservedTemplates = ToDataTemplateDto(model.Unreserved),
            };
        }

        /// <summary>
        /// Copies each data object in order. A null input gives an empty list, so DTO list
        /// properties filled through this path are never null.
        /// </summary>
        public List<DataObjectDto> ToDataObjectDto(List<EmvDataObject> model)
        {
            if (model == null)
                return new List<DataObjectDto>();

            var list = new List<DataObjectDto>();

            foreach (var dataObject in model)
            {
                var dataObjectDto = new DataObjectDto
                {
                    OperatorId = dataObject.OperatorId,
                    Value = dataObject.Value
                };

                list.Add(dataObjectDto);
            }

            return list;
        }

        /// <summary>
        /// Each template's Items go through ToDataObjectDto, so a template with null Items still
        /// gets an empty Items list. A null outer list likewise yields an empty list.
        /// </summary>
        public List<DataTemplateDto> ToDataTemplateDto(List<EmvDataTemplate> model)
        {
            if (model == null)
                return new List<DataTemplateDto>();

            var list = new List<DataTemplateDto>();

            foreach (var dataTemplate in model)
            {
                var dataObjectDto = new DataTemplateDto
                {
                    OperatorId = dataTemplate.OperatorId,
                    Identifier = dataTemplate.Identifier,
                    Items = ToDataObjectDto(dataTemplate.Items),
                };
                
                list.Add(dataObjectDto);
            }

            return list;
        }

        /// <summary>
        /// Maps Static to "static" and Dynamic to "dynamic". Any other value, such as an integer
        /// cast to the enum with no matching member, throws InvalidOperationException, which
        /// propagates out of Adapt.
        /// </summary>
        public string ToQrCode(QrCodeType modelQrCodeType)
        {
            return modelQrCodeType switch
            {
                QrCodeType.Static => "static",
                QrCodeType.Dynamic => "dynamic",
                _ => throw new InvalidOperationException()
            };
        }

        /// <summary>
        /// Casts the integer code to CurrencyIsoCode and returns whatever GetCurrencySymbol yields
        /// for it.
        /// </summary>
        public string ToCurrencyString(int currency)
        {
            var currencyString = ((CurrencyIsoCode)currency).GetCurrencySymbol();
            return currencyString;
        }
    }
}
