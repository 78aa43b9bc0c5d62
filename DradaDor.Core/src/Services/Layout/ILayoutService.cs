/*
 * Declares the layout operations keyed by lists of product references: composing an engagement
 * layout as read-only parts under a country features configuration, clearing a cache for those
 * references, and filtering banners against them.
 */
using DradaDor.Models.Configuration;
using DradaDor.Models.Engagement;
using DradaDor.Models.Layout;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Layout
{
    public interface ILayoutService
    {
        Task<IReadOnlyList<ILayoutPart>> GetEngagementLayoutCompositionAsync(List<string> productRefs, CountryFeaturesConfiguration countryFeaturesConfiguration, CancellationToken cancellationToken);

        Task CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken);

        IReadOnlyList<BannerItem> GetValidBanners(IReadOnlyList<BannerItem> banners, List<string> productRefs);

    }
}
