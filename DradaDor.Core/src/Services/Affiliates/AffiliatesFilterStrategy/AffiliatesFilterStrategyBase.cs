/*
 * Defines the shared shape of the affiliate filter strategies. Subclasses supply the filter list,
 * the lookup by reference, the search-button rule and the categories for a single filter. The base
 * class holds the outlets app service factory for subclasses to use. It also builds the map from
 * each filter to its categories by calling the subclass's per-filter category method once for each
 * filter.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
    public abstract class AffiliatesFilterStrategyBase : Base.Services.Core.Affiliates.IFilterStrategy
    {
        public abstract string AllRef { get; }

        public abstract bool DependsOnCards { get; }

        public abstract bool DependsOnLoops { get; }

        protected IOutletsAppServiceFactory OutletsAppServiceFactory { get; }

        protected AffiliatesFilterStrategyBase(IOutletsAppServiceFactory outletsAppServiceFactory)
        {
            OutletsAppServiceFactory = outletsAppServiceFactory;
        }

        public abstract Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken);

        public abstract Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference, CancellationToken cancellationToken);

        public abstract bool ShouldDisplaySearchButton(bool hasAffiliates);

        protected abstract Task<IReadOnlyList<Category>> GetCategoriesFromAffiliateFilterAsync(AffiliateFilter affiliateFilter, CancellationToken cancellationToken);

        /// <summary>
        /// Filters are awaited one at a time in list order, not in parallel.
        /// </summary>
        public async Task<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>> GetCategoriesFromAffiliateFiltersAsync(List<AffiliateFilter> affiliateFilters, CancellationToken cancellationToken)
        {
            // A null list gives capacity zero, and the method returns an empty dictionary without
            // calling the subclass.
            var count = affiliateFilters?.Count ?? 0;
            var result = new Dictionary<AffiliateFilter, IReadOnlyCollection<Category>>(count);
            if (affiliateFilters == null)
            {
                return result;
            }

            foreach (var affiliateFilter in affiliateFilters)
            {
                // Filters without an outlet map get no entry at all, rather than an empty
                // collection. A filter that appears twice, by its equality, makes Dictionary.Add
                // throw.
                if (affiliateFilter.HasOutletMap)
                {
                    var categories = await GetCategoriesFromAffiliateFilterAsync(affiliateFilter, cancellationToken).ConfigureAwait(false);
                    result.Add(affiliateFilter, categories);
                }
            }
            
            return result;
        }
    }
}
