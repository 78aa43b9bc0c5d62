/*
 * Maps a CityPredictionsDto into a CityPredictions model, converting each raw place prediction
 * through a PredictionsAdapter and keeping only the conversions that produce a value.
 */
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class GooglePredictionsAdapter : AdapterGetBase<CityPredictionsDto, CityPredictions>
    {
        public override CityPredictions Adapt(CityPredictionsDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new CityPredictions
            {
                Predictions = ToPredictions(dto.Predictions)
            };
        }

        /// <summary>
        /// A null list stays null, which differs from an empty list. Null entries, and entries the
        /// inner adapter turns into null, are skipped. The result keeps input order but can be
        /// shorter than the input.
        /// </summary>
        private IEnumerable<Prediction> ToPredictions(IEnumerable<GooglePlacesPredictionDto> dtoPredictions)
        {
            if (dtoPredictions == null)
            {
                return null;
            }

            // A new PredictionsAdapter is created on each call; it keeps no state between items.
            var predictionsSource = new PredictionsAdapter();
            var predictions = new List<Prediction>();

            foreach (var dtoPrediction in dtoPredictions)
            {
                if (dtoPrediction == null)
                {
                    continue;
                }

                var prediction = predictionsSource.Adapt(dtoPrediction);
                if (prediction == null)
                {
                    continue;
                }
                predictions.Add(prediction);
            }

            return predictions;
        }
    }
}
