/*
 * Converts a combined search response into an AffiliateWithSuggestion, with the outlets mapped by
 * AffiliateAdapter and the keyword suggestions by AffiliateSuggestionsAdapter. The product and
 * category lists and the event tracker given to the constructor are passed on to the
 * AffiliateAdapter, so outlets resolve references against the same lists. A null outlet or
 * suggestion list becomes an empty list.
 */
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos.Outlet;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.Outlet;

namespace DradaDor.Api.V1.Adapters
{
    public class AffiliateWithSuggestionsAdapter : AdapterGetBase<OutletWithSuggestionsDto, AffiliateWithSuggestion>
    {
        private readonly IReadOnlyList<Product> _products;
        private readonly IReadOnlyList<Category> _categories;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// The lists are not copied. Each call to Adapt reads them through the nested
        /// AffiliateAdapter.
        /// </summary>
        public AffiliateWithSuggestionsAdapter(IReadOnlyList<Product> products, IReadOnlyList<Category> categories, IEventTracker eventTracker)
        {
            _products = products;
            _categories = categories;
            _eventTracker = eventTracker;
        }

        public override AffiliateWithSuggestion Adapt(OutletWithSuggestionsDto dto)
        {
            if (dto == null)
                return null;

            var affiliateWithSuggestion = new AffiliateWithSuggestion
            {
                Affiliate = ToAffiliates(dto.Outlets),
                AffiliateSuggestion = ToAffiliatesWithSuggestions(dto.Suggestions),
            };

            return affiliateWithSuggestion;
        }

        /// <summary>
        /// A single AffiliateAdapter serves the whole list. Entries for which Adapt returns null
        /// (null DTOs) are left out, so the result can be shorter than the source while keeping the
        /// source order.
        /// </summary>
        private List<Affiliate> ToAffiliates(IReadOnlyCollection<OutletDto> source)
        {
            if (source == null)
                return new List<Affiliate>(0);

            var affiliateAdapter = new AffiliateAdapter(_products, _categories, _eventTracker);
            var list = new List<Affiliate>(source.Count);

            foreach (var outletDto in source)
            {
                var affiliate = affiliateAdapter.Adapt(outletDto);
                if (affiliate == null)
                    continue;

                list.Add(affiliate);
            }

            return list;
        }

        /// <summary>
        /// Static because suggestions need no lookup data. Null entries are dropped, in the same
        /// way as in ToAffiliates.
        /// </summary>
        private static List<DataSuggestion> ToAffiliatesWithSuggestions(IReadOnlyCollection<DataSuggestionDto> source)
        {
            if (source == null)
                return new List<DataSuggestion>(0);

            var affiliateAdapter = new AffiliateSuggestionsAdapter();
            var list = new List<DataSuggestion>(source.Count);

            foreach (var dataSuggestionDto in source)
            {
                var dataSuggestion = affiliateAdapter.Adapt(dataSuggestionDto);
                if (dataSuggestion == null)
                    continue;

                list.Add(dataSuggestion);
            }

            return list;
        }
    }
}
