/*
 * Builds affiliate filters from the outlet loops, one per loop, copying its reference, name,
 * outlet-map flag and partner flag; the filters do not depend on the user's cards. Its "all"
 * reference is null, and a filter carrying that null reference gets an empty category list instead
 * of the loop-based lookup.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.Helpers;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
	public class LoopsFilterStrategy : LoopsFilterStrategyBase
	{
		public override string AllRef => null;

		public override bool DependsOnCards => false;

		public LoopsFilterStrategy(IOutletsAppServiceFactory outletsAppServiceFactory)
			: base(outletsAppServiceFactory)
		{
		}

		public override async Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();

			var outletLoopsAppService = await OutletsAppServiceFactory.GetOutletLoopsAsync(cancellationToken).ConfigureAwait(false);
			IReadOnlyList<Loop> loops = await outletLoopsAppService.GetAsync(cancellationToken).ConfigureAwait(false);

			cancellationToken.ThrowIfCancellationRequested();

			// A null loop list gives an empty filter list; the capacity is the loop count.
			List<AffiliateFilter> result = new List<AffiliateFilter>(loops?.Count ?? 0);

			if (loops != null)
			{
				foreach (Loop loop in loops)
				{
					// Checked for each loop, so a cancelled token stops the mapping partway
					// through.
					cancellationToken.ThrowIfCancellationRequested();

					result.Add(
						new AffiliateFilter
						{
							Ref = loop.Reference,
							Name = loop.Name,
							HasOutletMap = loop.HasOutletMap,
							IsDisplayingPartners = loop.IsDisplayingPartners,
						});
				}
			}

			return result;
		}

		protected override Task<IReadOnlyList<Category>> GetCategoriesFromAffiliateFilterAsync(AffiliateFilter affiliateFilter, CancellationToken cancellationToken)
		{
			if (affiliateFilter.Ref == AllRef)
			{
				return Task.FromResult<IReadOnlyList<Category>>(new List<Category>());
			}
			return base.GetCategoriesFromAffiliateFilterAsync(affiliateFilter, cancellationToken);
		}
	}
}
