/*
 * Describes what the map modal was used for; the private constructor forces callers through the
 * static factories, each of which sets a fixed type and action and only the fields passed to it.
 * Search actions carry an affiliate reference, a city location, or a city location with search
 * terms, while a query validation carries none. The filter case sets no search action at all.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Core.Modules.Parameters
{
    public class MapModalParameter
    {
        public MapModalParameterType Type { get; }
        /// <summary>
        /// Nullable because the filter factory passes no search action, so among these factories a
        /// null value goes only with the Filter type.
        /// </summary>
        public MapModalParameterSearchActionType? SearchActionType { get; }
        public string AffiliateReference { get; }
        public string SearchTermForCitySuggestion { get; }
        public Location CityLocation { get; }

        private MapModalParameter(MapModalParameterType type, MapModalParameterSearchActionType? searchActionType = null, string affiliateReference = null, string searchTermForCitySuggestion = null, Location cityLocation = null)
        {
            Type = type;
            SearchActionType = searchActionType;
            AffiliateReference = affiliateReference;
            SearchTermForCitySuggestion = searchTermForCitySuggestion;
            CityLocation = cityLocation;
        }

        /// <summary>
        /// For example, CreateForSearchAffiliateSelected("A1") gives type Search, action
        /// AfflicateSelected, affiliate reference "A1", and a null search term and city location.
        /// </summary>
        public static MapModalParameter CreateForSearchAffiliateSelected(string affiliateReference) => new MapModalParameter(MapModalParameterType.Search, MapModalParameterSearchActionType.AfflicateSelected, affiliateReference);
        public static MapModalParameter CreateForSearchCitySuggestionSelected(Location cityLocation) => new MapModalParameter(MapModalParameterType.Search, MapModalParameterSearchActionType.CitySuggestionSelected, cityLocation: cityLocation);
        public static MapModalParameter CreateForSearchCitySuggestionWithSearchTermsSelected(Location cityLocation, string searchTerms) => new MapModalParameter(MapModalParameterType.Search, MapModalParameterSearchActionType.CitySuggestionWithSearchTermsSelected, searchTermForCitySuggestion: searchTerms, cityLocation: cityLocation);
        public static MapModalParameter CreateForSearchQueryValidated() => new MapModalParameter(MapModalParameterType.Search, MapModalParameterSearchActionType.QueryValidated);
        public static MapModalParameter CreateForFilterSelected() => new MapModalParameter(MapModalParameterType.Filter);
    }
}
