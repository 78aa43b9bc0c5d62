/*
 * Shared logic for loop-based filters: a reference is matched to its filter through the loop of
 * the product it names, and a filter's categories are the union of the categories of every product
 * in its loop. Outlet data is fetched through the app service factory for each lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.Helpers;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
	public abstract class LoopsFilterStrategyBase : AffiliatesFilterStrategyBase
	{
		const char ReferenceSeparator = '-';

		public override bool DependsOnLoops => true;

		protected LoopsFilterStrategyBase(IOutletsAppServiceFactory outletsAppServiceFactory)
			: base(outletsAppServiceFactory)
		{
		}

		public override async Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference, CancellationToken cancellationToken)
		{
			// Only the part before the first '-' is used as the product ref, e.g. "ABC-12-X" gives
			// "ABC"; a null reference stays null.
			string productRef = reference?.Split(ReferenceSeparator)[0];

			var outletLoopByProductReferenceAppService = await OutletsAppServiceFactory.GetOutletLoopByProductReferenceAsync(productRef, cancellationToken).ConfigureAwait(false);
			Loop loop = await outletLoopByProductReferenceAppService.GetAsync(cancellationToken).ConfigureAwait(false);

			// Matches the loop's reference against the filter refs ignoring case.
			return affiliateFilters.First(HasAffiliateFilterReference(loop?.Reference));
		}

		static Func<AffiliateFilter, bool> HasAffiliateFilterReference(string reference)
			=> affiliateFilter => string.Equals(affiliateFilter.Ref, reference, StringComparison.OrdinalIgnoreCase);

		/// <summary>
		/// Shows the search button exactly when there are affiliates.
		/// </summary>
		public override bool ShouldDisplaySearchButton(bool hasAffiliates)
			=> hasAffiliates;

		protected override async Task<IReadOnlyList<Category>> GetCategoriesFromAffiliateFilterAsync(AffiliateFilter affiliateFilter, CancellationToken cancellationToken)
		{
			var outletLoopsAppService = await OutletsAppServiceFactory.GetOutletLoopsAsync(cancellationToken).ConfigureAwait(false);
			IReadOnlyList<Loop> loops = await outletLoopsAppService.GetAsync(cancellationToken).ConfigureAwait(false);

			if (loops == null)
			{
				return new List<Category>(0);
			}

			Loop loopFromFilterRef = null;
			// Compares refs exactly, unlike the case-insensitive match above; if several loops
			// share the reference, the last one wins.
			foreach (Loop loop in loops)
			{
				if (loop.Reference == affiliateFilter.Ref)
				{
					loopFromFilterRef = loop;
				}
			}

			if (loopFromFilterRef?.Products == null)
			{
				return new List<Category>(0);
			}

			// The set drops categories that two products share, according to Category's own
			// equality.
			HashSet<Category> categories = new HashSet<Category>();
			foreach (Product product in loopFromFilterRef.Products)
			{
				// Checked before and after each product's fetch, so cancellation stops the loop
				// between requests.
				cancellationToken.ThrowIfCancellationRequested();

				var outletCategoriesAppService = await OutletsAppServiceFactory.GetCategoriesFromProductReferenceAsync(product.ProductRef, cancellationToken).ConfigureAwait(false);
				IReadOnlyList<Category> productCategories = await outletCategoriesAppService.GetAsync(cancellationToken).ConfigureAwait(false);

				cancellationToken.ThrowIfCancellationRequested();

				if (productCategories != null)
				{
					foreach (Category category in productCategories)
					{
						categories.Add(category);
					}
				}
			}
			return categories.ToList();
		}
	}
}
