/*
 * Strategy contract for affiliate filtering: it exposes an AllRef string and whether it depends on
 * cards or loops. It lists AffiliateFilter items, picks one from such a list by reference, decides
 * whether a search button shows, and maps filters to their categories.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Base.Services.Core.Affiliates
{
    public interface IFilterStrategy
    {
        String AllRef { get; }
        Boolean DependsOnCards { get; }
        Boolean DependsOnLoops { get; }

        Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken);

        Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, String reference, CancellationToken cancellationToken);

        Boolean ShouldDisplaySearchButton(Boolean hasAffiliates);

        Task<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>> GetCategoriesFromAffiliateFiltersAsync(List<AffiliateFilter> affiliateFilters, CancellationToken cancellationToken);
    }
}
