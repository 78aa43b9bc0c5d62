/*
 * Converts an EMV data object model into its DTO by copying Value and OperatorId; a null model
 * yields null rather than an empty DTO.
 */
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    public class DataObjectAdapter : AdapterPostBase<DataObjectDto, EmvDataObject>
    {
        public override DataObjectDto Adapt(EmvDataObject model)
        {
            if (model == null)
                return null;

            return new DataObjectDto
            {
                Value = model.Value,
                OperatorId = model.OperatorId,
            };
        }
    }
}
