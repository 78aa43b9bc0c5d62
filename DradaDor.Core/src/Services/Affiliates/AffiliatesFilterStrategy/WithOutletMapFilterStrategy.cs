/*
 * Wraps another filter strategy and narrows its filter list to the filters with an outlet map;
 * every other member, including reference lookup and categories, is passed to the wrapped strategy
 * unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
	public class WithOutletMapFilterStrategy : IFilterStrategy
	{
		readonly IFilterStrategy _filterStrategy;

		public string AllRef => _filterStrategy.AllRef;

		public bool DependsOnCards => _filterStrategy.DependsOnCards;

		public bool DependsOnLoops => _filterStrategy.DependsOnLoops;

		public WithOutletMapFilterStrategy(IFilterStrategy filterStrategy)
		{
			_filterStrategy = filterStrategy;
		}

		public async Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken)
		{
			List<AffiliateFilter> affiliateFilters = await _filterStrategy.GetAffiliateFiltersAsync(cancellationToken).ConfigureAwait(false);

			// A null or empty list is returned as is, so null stays null rather than becoming an
			// empty list.
			if(affiliateFilters == null || affiliateFilters.Count == 0)
			{
				return affiliateFilters;
			}

			// The wrapped list's order is kept; e.g. filters A (map), B (no map), C (map) give A,
			// C.
			List<AffiliateFilter> affiliateFiltersToReturn = new List<AffiliateFilter>();
			foreach (AffiliateFilter affiliateFilter in affiliateFilters)
			{
				if (affiliateFilter.HasOutletMap)
				{
					affiliateFiltersToReturn.Add(affiliateFilter);
				}
			}
			return affiliateFiltersToReturn;
		}

		/// <summary>
		/// Resolves against the list the caller passes, which need not be the narrowed one built
		/// above.
		/// </summary>
		public Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference, CancellationToken cancellationToken)
			=> _filterStrategy.GetAffiliateFilterFromReferenceAsync(affiliateFilters, reference, cancellationToken);

		public bool ShouldDisplaySearchButton(bool hasAffiliates)
			=> _filterStrategy.ShouldDisplaySearchButton(hasAffiliates);

		public Task<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>> GetCategoriesFromAffiliateFiltersAsync(List<AffiliateFilter> affiliateFilters, CancellationToken cancellationToken)
			=> _filterStrategy.GetCategoriesFromAffiliateFiltersAsync(affiliateFilters, cancellationToken);
	}
}
