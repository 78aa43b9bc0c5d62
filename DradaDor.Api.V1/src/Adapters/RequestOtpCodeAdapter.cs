/*
 * Wraps the model's phone number as NewPhoneNumber in a RequestOtpCodeDto; a null model yields
 * null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class RequestOtpCodeAdapter : AdapterPostBase<RequestOtpCodeDto, RequestOtpCode>
    {
        public override RequestOtpCodeDto Adapt(RequestOtpCode model)
        {
            if (model == null)
                return null;

            return new RequestOtpCodeDto
            {
                NewPhoneNumber = model.PhoneNumber
            };
        }
    }
}
