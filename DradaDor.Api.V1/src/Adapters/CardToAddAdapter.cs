/*
 * Turns a CardToAdd model into the request DTO sent when adding a card; a null model gives a null
 * DTO.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class CardToAddAdapter: AdapterPostBase<CardToAddDto, CardToAdd>
    {
        public override CardToAddDto Adapt(CardToAdd model)
        {
            if (model == null)
                return null;

            // An empty Class is sent as null rather than as an empty string.
            return new CardToAddDto
            {
                Class = string.IsNullOrEmpty(model.Class) ? null : model.Class,
                Reference = model.Reference,
                VerificationCode = model.VerificationCode
            };
        }
    }
}
