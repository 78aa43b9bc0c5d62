/*
 * Builds the change-email request DTO, which carries only the validation code; a null model gives
 * null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class ChangeEmailAdapter: AdapterPostBase<ChangeEmailDto, ChangeEmail>
    {
        public override ChangeEmailDto Adapt(ChangeEmail model)
        {
            if (model == null)
                return null;

            return new ChangeEmailDto
            {
                ValidationCode = model.ValidationCode,
            };
        }
    }
}
