/*
 * Wraps another filter strategy and puts an extra "all products" filter at the front of its list.
 * The list call also rebuilds AvailableRefs from the inner filters. Every other member passes
 * straight through to the wrapped strategy. AvailableRefs stays null until
 * GetAffiliateFiltersAsync has run at least once.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
    public class AllOptionFilterStrategy : Base.Services.Core.Affiliates.IFilterStrategy, IFilterStrategyAvailableRefs
    {
        private const string AllRefConst = "All_Ref";

        private readonly Base.Services.Core.Affiliates.IFilterStrategy _filterStrategy;

        public string AllRef => AllRefConst;

        /// <summary>
        /// AllRef is always the fixed constant, whatever the wrapped strategy reports.
        /// </summary>
        public bool DependsOnCards => _filterStrategy.DependsOnCards;

        public bool DependsOnLoops => _filterStrategy.DependsOnLoops;

        public List<string> AvailableRefs { get; private set; }

        public AllOptionFilterStrategy(Base.Services.Core.Affiliates.IFilterStrategy filterStrategy)
        {
            _filterStrategy = filterStrategy;
        }

        public async Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken)
        {
            var affiliateFilters = await _filterStrategy.GetAffiliateFiltersAsync(cancellationToken).ConfigureAwait(false);

            // AvailableRefs is reset on every call. When the inner list is null or empty, it stays
            // empty and that inner value is returned unchanged, with no "all" entry.
            AvailableRefs = new List<string>();

            if (affiliateFilters == null || affiliateFilters.Count == 0)
            {
                return affiliateFilters;
            }

            // The "all" entry has an outlet map if any inner filter has one. For example, inner
            // filters A (no map) and B (map) give an "all" entry with HasOutletMap true.
            var hasOutletMap = false;
            foreach (var currentAffiliateFilter in affiliateFilters)
            {
                AvailableRefs.Add(currentAffiliateFilter.Ref);
                hasOutletMap |= currentAffiliateFilter.HasOutletMap;
            }

            // The capacity leaves room for the prepended entry. For example, inner [A, B] becomes
            // [All, A, B], while AvailableRefs holds only A's and B's refs and never the "all"
            // ref.
            var newAffiliateFilters = new List<AffiliateFilter>(affiliateFilters.Count + 1)
            {
                new AffiliateFilter
                {
                    Ref = AllRef,
                    Name = Strings.Affiliates_Filter_AllProducts,
                    HasOutletMap = hasOutletMap
                }
            };
            newAffiliateFilters.AddRange(affiliateFilters);

            return newAffiliateFilters;
        }

        public Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference,
            CancellationToken cancellationToken)
        {
            // The "all" reference gets no special handling here. Whether it resolves is up to the
            // wrapped strategy.
            return _filterStrategy.GetAffiliateFilterFromReferenceAsync(affiliateFilters, reference, cancellationToken);
        }

        public bool ShouldDisplaySearchButton(bool hasAffiliates)
        {
            return _filterStrategy.ShouldDisplaySearchButton(hasAffiliates);
        }

        public Task<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>> GetCategoriesFromAffiliateFiltersAsync(List<AffiliateFilter> affiliateFilters, CancellationToken cancellationToken)
        {
            // Because the "all" entry is in the list, when its HasOutletMap is true the wrapped
            // strategy's per-filter category lookup is also called for it.
            return _filterStrategy.GetCategoriesFromAffiliateFiltersAsync(affiliateFilters, cancellationToken);
        }
    }
}
