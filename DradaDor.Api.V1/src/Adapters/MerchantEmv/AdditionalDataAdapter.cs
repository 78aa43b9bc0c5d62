/*
 * Converts a merchant's additional-information model into the additional-data DTO that both EMV QR
 * payload builders attach. It returns null when there is no model. Payment-specific templates go
 * through QrCodeRequestAdapter's list helper, so a null template list arrives as an empty list.
 */
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    /// <summary>
    /// Maps merchant additional data to the request DTO; every text field is sent as an empty
    /// string instead of null.
    /// </summary>
    public class AdditionalDataAdapter : AdapterPostBase<AdditionalDataDto, MerchantAdditionalInformation>
    {
        public override AdditionalDataDto Adapt(MerchantAdditionalInformation model)
        {
            // A null model gives a null AdditionalData in the payload, not an object of empty
            // strings.
            if (model == null)
                return null;

            // OperatorId and Identifier are fixed here and take nothing from the model;
            // TerminalLabel is read from the model's Terminal property.
            return new AdditionalDataDto
            {
                OperatorId = 1,
                Identifier = "",
                BillNumber = model.BillingNumber ?? string.Empty,
                MobileNumber = model.MobileNumber ?? string.Empty,
                StoreLabel = model.StoreLabel ?? string.Empty,
                LoyaltyNumber = model.LoyaltyNumber ?? string.Empty,
                ReferenceLabel = model.ReferenceLabel ?? string.Empty,
                CustomerLabel = model.CustomerLabel ?? string.Empty,
                TerminalLabel = model.Terminal ?? string.Empty,
                PurposeOfTransaction = model.PurposeOfTransaction ?? string.Empty,
                AdditionalConsumerDataRequest = model.AdditionalConsumerDataRequest ?? string.Empty,
                MerchantTaxId = model.MerchantTaxId ?? string.Empty,
                MerchantChannel = model.MerchantChannel ?? string.Empty,
                PaymentSpecificTemplates = new QrCodeRequestAdapter().ToDataTemplateDto(model.PaymentSpecificTemplates),
            };
        }
    }
}
