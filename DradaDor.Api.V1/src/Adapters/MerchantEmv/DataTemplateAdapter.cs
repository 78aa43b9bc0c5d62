/*
 * Converts an EMV data template into its DTO by copying Identifier and OperatorId. The Items list
 * goes to QrCodeRequestAdapter, which turns a null list into an empty one.
 */
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    public class DataTemplateAdapter : AdapterPostBase<DataTemplateDto, EmvDataTemplate>
    {
        public override DataTemplateDto Adapt(EmvDataTemplate model)
        {
            if (model == null)
                return null;

            return new DataTemplateDto
            {
                Identifier = model.Identifier,
                OperatorId = model.OperatorId,
                Items = new QrCodeRequestAdapter().ToDataObjectDto(model.Items),
            };
        }
    }
}
