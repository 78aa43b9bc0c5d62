/*
 * Wraps one prediction for a list cell, storing it together with a search type that defaults to
 * Undefined when none is given.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserData
{
    public class PredictionCellViewModel : CellViewModelBase
    {
        private readonly GooglePlacesSearchType _searchType;

        public Prediction Prediction { get; }

        public PredictionCellViewModel(Prediction prediction, GooglePlacesSearchType searchType = GooglePlacesSearchType.Undefined)
        {
            Prediction = prediction;
            _searchType = searchType;
        }
    }
}
