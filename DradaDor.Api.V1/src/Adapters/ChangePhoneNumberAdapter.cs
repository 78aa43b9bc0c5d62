/*
 * Builds the change-phone-number request DTO from the validation code alone, returning null for a
 * null model.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class ChangePhoneNumberAdapter: AdapterPostBase<ChangePhoneNumberDto, ChangePhoneNumber>
    {
        public override ChangePhoneNumberDto Adapt(ChangePhoneNumber model)
        {
            return model == null ? null : new ChangePhoneNumberDto { ValidationCode = model.ValidationCode };
        }
    }
}
