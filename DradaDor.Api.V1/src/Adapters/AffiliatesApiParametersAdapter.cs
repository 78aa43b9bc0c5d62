/*
 * Builds the query parameters for the affiliate search API from the current AffiliateState, as an
 * extension method. Optional filters are set only when they carry values, so empty lists and blank
 * text leave the matching parameter unset. The result level is always Full, and Suggestions
 * follows the caller's flag.
 */
using DradaDor.Api.Base.Benefits.Parameters;
using System;
using System.Globalization;
using DradaDor.Models;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Api.V1.Adapters
{
    public static class AffiliatesApiParametersAdapter
    {
        /// <summary>
        /// Throws ArgumentNullException for a null state rather than returning default parameters.
        /// </summary>
        public static AffiliatesApiParameters ToAffiliatesApiParameters(this AffiliateState affiliateState, bool suggestionsWanted)
        {
            if (affiliateState == null)
                throw new ArgumentNullException(nameof(affiliateState));

            // A page size of zero means no size is requested and is passed as null. The page index
            // is passed unchanged.
            var pageSize = affiliateState.PageSize == 0 ? (int?)null : affiliateState.PageSize;
            var apiParameters = new AffiliatesApiParameters(pageSize, affiliateState.PageIndex)
            {
                RadiusToSearch = affiliateState.RadiusToSearch,
                ResultLevel = AffiliateResultLevel.Full,
            };

            // Produces "latitude,longitude" with invariant formatting. For example, 48.85 and 2.35
            // give "48.85,2.35" even under a culture that uses a decimal comma.
            if (affiliateState.Coordinate != null)
                apiParameters.Coordinates = affiliateState.Coordinate.Latitude.ToString(CultureInfo.InvariantCulture) + "," + affiliateState.Coordinate.Longitude.ToString(CultureInfo.InvariantCulture);

            // Empty filter lists are treated like null and leave SupportedProducts unset, not set
            // to an empty list.
            if (affiliateState.FiltersReferences != null && affiliateState.FiltersReferences.Count > 0)
                apiParameters.SupportedProducts = affiliateState.FiltersReferences;

            if (affiliateState.LoopsReferences != null && affiliateState.LoopsReferences.Count > 0)
                apiParameters.SupportedLoops = affiliateState.LoopsReferences;

            if (affiliateState.CategoriesReferences != null && affiliateState.CategoriesReferences.Count > 0)
                apiParameters.Categories = affiliateState.CategoriesReferences;

            if (!string.IsNullOrWhiteSpace(affiliateState.SearchQuery))
                apiParameters.Search = affiliateState.SearchQuery;

            if (affiliateState.Services != null && affiliateState.Services.Count > 0)
                apiParameters.Services = affiliateState.Services;

            apiParameters.Suggestions = suggestionsWanted;

            return apiParameters;
        }
    }
}
