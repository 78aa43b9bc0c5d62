/*
 * Converts a keyword suggestion DTO into a DataSuggestion, mapping each location suggestion into
 * an AffiliateSuggestion with its address and search radius. It needs no lookup data, so
 * AffiliateWithSuggestionsAdapter creates it without arguments.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Dtos.Outlet;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Outlet;

namespace DradaDor.Api.V1.Adapters
{
    public class AffiliateSuggestionsAdapter : AdapterGetBase<DataSuggestionDto, DataSuggestion>
    {
        public override DataSuggestion Adapt(DataSuggestionDto dto)
        {
            if (dto == null)
                return null;

            var suggestions = new DataSuggestion
            {
                MatchedKeyword = dto.MatchedKeyword,
                AffiliateSuggestion = ToSuggestions(dto.Suggestions),
            };

            return suggestions;
        }

        /// <summary>
        /// Returns an empty list for null input, not null. Null entries are skipped.
        /// </summary>
        [CanBeNull]
        private static List<AffiliateSuggestion> ToSuggestions(IReadOnlyCollection<SuggestionDto> dto)
        {
            if (dto == null)
                return new List<AffiliateSuggestion>(0);

            var list = new List<AffiliateSuggestion>(dto.Count);

            foreach (var suggestionDto in dto)
            {
                if (suggestionDto == null)
                    continue;

                var affiliateSuggestion = new AffiliateSuggestion
                {
                    Location = ToAddressModel(suggestionDto.Location),
                    Name = suggestionDto.Name,
                    Radius = new Distance(suggestionDto.Radius),
                    IsUserLocationAvailable = false,
                };

                list.Add(affiliateSuggestion);
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as AffiliateAdapter.ToAddressModel. A null address stays null on the
        /// suggestion.
        /// </summary>
        private static Address ToAddressModel(AddressDto source)
        {
            if (source == null)
                return null;

            return new Address
            {
                Street = source.Street,
                County = source.County,
                StreetNumber = source.StreetNumber,
                City = source.City,
                ZipCode = source.ZipCode,
                Latitude = source.Latitude,
                Longitude = source.Longitude
            };
        }

    }
}
