/*
 * Wraps a sequence of Prediction items for cities.
 */
using System.Collections.Generic;

namespace DradaDor.Models
{
    public class CityPredictions
    {
        public IEnumerable<Prediction> Predictions { get; set; }
    }
}
