/*
 * Filter strategy for unfiltered affiliates: it offers no filters, resolves every reference to
 * null, returns an empty category map and depends on neither cards nor loops.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
	public class NoFilterStrategy : IFilterStrategy
	{
		public string AllRef => null;

		public bool DependsOnCards => false;

		public bool DependsOnLoops => false;

		public Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken)
			=> Task.FromResult(new List<AffiliateFilter>(0));

		/// <summary>
		/// The filter list and the reference are ignored.
		/// </summary>
		public Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference, CancellationToken cancellationToken)
					=> Task.FromResult<AffiliateFilter>(null);

		/// <summary>
		/// The search button still follows whether there are affiliates, as in the loop-based
		/// strategies.
		/// </summary>
		public bool ShouldDisplaySearchButton(bool hasAffiliates)
			=> hasAffiliates;

		public Task<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>> GetCategoriesFromAffiliateFiltersAsync(List<AffiliateFilter> affiliateFilters, CancellationToken cancellationToken)
			=> Task.FromResult<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>>(new Dictionary<AffiliateFilter, IReadOnlyCollection<Category>>(0));
	}
}
