/*
 * Builds the engagement screen layout for a set of product references and caches it.
 * GetEngagementLayoutCompositionAsync fetches the section list from the layout API and fills each
 * banner or communication section with content from the banner and communication services. It
 * stores the result for five minutes under a key made from the references. CleanCacheAsync drops
 * that entry together with the banner and communication caches for the same references, and
 * GetValidBanners separately filters banners by those references.
 */
using DradaDor.Api.V1.Layouts;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Engagement;
using DradaDor.Models.Layout;
using System;
using System.Collections.Generic;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Banners;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base;
using DradaDor.Models.Banners;
using DradaDor.Models.Engagement;
using ILayoutApi = DradaDor.Api.V1.Layouts.ILayoutApi;

namespace DradaDor.Core.Services.Layout
{
	public class LayoutService : ILayoutService
	{
		/// <summary>
		/// Get and Clean both fill {0} with productRefs.ToStringEnumeration(), so cleaning reaches
		/// only the entry stored for a list that renders to the same text.
		/// </summary>
		private const string EngagementLayoutInMemoryKey = "EngagementLayout{0}";
		private readonly ILayoutApi _layoutApi;
		private readonly IBannerService _bannersService;
		private readonly ICacheManager _cacheManager;
		private readonly ICommunicationService _communicationService;

		public LayoutService(
			ILayoutApi layoutApi,
			IBannerService bannersService,
			ICacheManager cacheManager,
			ICommunicationService communicationService)
		{
			_layoutApi = layoutApi;
			_bannersService = bannersService;
			_cacheManager = cacheManager;
			_communicationService = communicationService;
		}

		public async Task<IReadOnlyList<ILayoutPart>> GetEngagementLayoutCompositionAsync(
			List<string> productRefs, CountryFeaturesConfiguration countryFeaturesConfiguration, CancellationToken cancellationToken)
		{
            var cacheKey = string.Format(EngagementLayoutInMemoryKey, productRefs.ToStringEnumeration());
			var (isCached, inflatedEngagementLayout) = await _cacheManager.TryGetAsync<IReadOnlyList<ILayoutPart>>(cacheKey, cancellationToken).ConfigureAwait(false);
			if (!isCached)
			{
				var layoutStructure = await _layoutApi.GetEngagementLayoutAsync(productRefs, 0, 10, cancellationToken).ConfigureAwait(false);
				inflatedEngagementLayout = await InflateLayoutPartsAsync(productRefs, layoutStructure, countryFeaturesConfiguration, cancellationToken).ConfigureAwait(false);
				// Kept for five minutes. An empty layout is cached too, so a section that failed
				// to inflate stays missing until expiry or CleanCacheAsync.
				await _cacheManager.AddAsync(cacheKey, inflatedEngagementLayout, new TimeSpan(0, 5, 0), true, cancellationToken).ConfigureAwait(false);
			}

			return inflatedEngagementLayout;
		}

		/// <summary>
		/// Keeps, in their original order, each banner that shares at least one reference with
		/// productRefs. The banners list itself must not be null, or the foreach throws.
		/// </summary>
		public IReadOnlyList<BannerItem> GetValidBanners(IReadOnlyList<BannerItem> banners, List<string> productRefs)
		{
			var bannerToShow = new List<BannerItem>();
			foreach (var bannerItem in banners)
			{
				if (IsForSelectedProductRefs(bannerItem.AssociatedProductReferences, productRefs))
				{
					bannerToShow.Add(bannerItem);
				}
			}

			return bannerToShow;
		}

		/// <summary>
		/// Ordinal, case-sensitive match: ["A","B"] against ["b","B"] returns true on "B". A null
		/// array on either side gives false, but a null entry in the banner's array would throw.
		/// </summary>
		private static bool IsForSelectedProductRefs(string[] bannerItemAssociatedProductReferences, List<string> productRefs)
		{
			if (bannerItemAssociatedProductReferences == null || productRefs == null)
			{
				return false;
			}

			foreach (var bannerItemAssociatedProductReference in bannerItemAssociatedProductReferences)
			{
				foreach (var productRef in productRefs)
				{
					if (bannerItemAssociatedProductReference.Equals(productRef))
					{
						return true;
					}
				}
			}

			return false;
		}

		public async Task CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken)
		{
			var cacheKey = string.Format(EngagementLayoutInMemoryKey, productRefs.ToStringEnumeration());
			// The three removals run concurrently; WhenAll waits for all of them and rethrows if
			// any fails.
			await Task.WhenAll(
				_cacheManager.RemoveAsync(cacheKey, cancellationToken),
				_bannersService.CleanCacheAsync(productRefs, cancellationToken),
				_communicationService.CleanCacheAsync(productRefs, cancellationToken)).ConfigureAwait(false);
		}

		private async Task<IReadOnlyList<ILayoutPart>> InflateLayoutPartsAsync(List<string> productRef, List<LayoutSection> engagementLayout, CountryFeaturesConfiguration countryFeaturesConfiguration, CancellationToken cancellationToken)
		{
			var result = new List<ILayoutPart>();
			// A null layout leaves the loop condition false, giving an empty list. Null sections
			// are skipped, and the parts keep the layout's order.
			for (int i = 0; i < engagementLayout?.Count; i++)
			{
				var section = engagementLayout[i];
				if (section == null)
				{
					continue;
				}

				// A ServiceException from one section drops only that section, so the rest still
				// render; other exception types escape.
				try
				{
					switch (section.Type)
					{
						case LayoutSectionType.Banner:
							await InflateBannerAsync(productRef, section, result, cancellationToken).ConfigureAwait(false);
							break;
						case LayoutSectionType.Communication:
							await InflateCommunicationBannerAsync(section, result, productRef, countryFeaturesConfiguration, cancellationToken).ConfigureAwait(false);
							break;
						// Section types other than Banner and Communication add nothing.
						default:
							break;
					}
				}
				catch (ServiceException)
				{
				}
			}

			return result;
		}

		private async Task InflateCommunicationBannerAsync(LayoutSection section, List<ILayoutPart> result, List<string> productRef, CountryFeaturesConfiguration countryFeaturesConfiguration, CancellationToken cancellationToken)
		{
		    if (section == null)
		    {
		        return;
		    }

		    // A section whose Reference equals the configured chatbot reference becomes a bare
		    // Chatbot part with no content fetch. With no configured reference, a section with a
		    // null Reference matches too.
		    var chatbotReference = countryFeaturesConfiguration?.Banners?.Chatbot?.Reference;

            if (section.Reference == chatbotReference)
		    {
                result.Add(new LayoutPart(section.Reference, LayoutSectionType.Chatbot));
            }
            else
            {
                // Fetched once per communication section; any reuse across sections depends on
                // that service.
                var communications = await _communicationService.GetCommunicationsAsync(productRef, cancellationToken).ConfigureAwait(false);
                if (communications.ContainsKey(section.Reference))
                {
                    var content = communications[section.Reference];
                    // Content whose body, title and image URL are all blank is dropped.
                    if (string.IsNullOrWhiteSpace(content.Body) && string.IsNullOrWhiteSpace(content.Title) &&
                        string.IsNullOrWhiteSpace(content.ImageUrl))
                    {
                        return;
                    }

                    result.Add(new LayoutPart<CommunicationItem>(section.Reference, section.Type, content));
                }
            }
        }

		private async Task InflateBannerAsync(List<string> productRef, LayoutSection section, List<ILayoutPart> result, CancellationToken cancellationToken)
		{
			var banners = await _bannersService.GetBannersAsync(productRef, cancellationToken).ConfigureAwait(false);
			if (section != null && banners != null && banners.ContainsKey(section.Reference))
			{
				var content = banners[section.Reference];
				// A banner section is added only when it has at least one item; a null banner map
				// or an unknown reference adds nothing.
				if (content.Items.Count > 0)
				{
					result.Add(new LayoutPart<BannerSection>(section.Reference, section.Type, content));
				}
			}
		}
	}
}
