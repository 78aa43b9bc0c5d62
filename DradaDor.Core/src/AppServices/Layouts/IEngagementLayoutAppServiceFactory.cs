/*
 * Declares the two engagement-layout factory calls, both driven by a product-ref list: one gets
 * the layout composition with a country configuration, and one clears the layout cache.
 */
using DradaDor.Base.AppService;
using DradaDor.Models.Configuration;
using DradaDor.Models.Layout;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Layouts
{
    public interface IEngagementLayoutAppServiceFactory
    {
        Task<IAppServiceBase<IReadOnlyList<ILayoutPart>>> GetEngagementLayoutCompositionAsync(List<string> productRefs, CountryFeaturesConfiguration countryFeaturesConfiguration, CancellationToken cancellationToken);
        Task<IAppServiceBase<bool>> CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken);
    }
}
