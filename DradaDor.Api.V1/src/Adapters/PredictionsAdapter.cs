/*
 * Copies the description and place id of one place prediction DTO into a Prediction. A null input
 * gives null, which GooglePredictionsAdapter then drops from its list.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class PredictionsAdapter : AdapterGetBase<GooglePlacesPredictionDto, Prediction>
    {
        public override Prediction Adapt(GooglePlacesPredictionDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Prediction
            {
                Description = dto.Description,
                PlaceId = dto.PlaceId
            };
        }
    }
}
