/*
 * Hands out two engagement-layout app services for a list of product refs: one composes the layout
 * with a country features configuration, and one clears the layout cache. Each asks the base
 * factory's Get under a key ending in the refs joined by ProductRefsToString, sets the inputs on
 * the instance, and returns it in a completed task. The configuration is not part of the
 * composition key.
 */
using DradaDor.Base.AppService;
using DradaDor.Models.Configuration;
using DradaDor.Models.Layout;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Layouts
{
    public class EngagementLayoutAppServiceFactory : AppServiceFactoryBase, IEngagementLayoutAppServiceFactory
    {
        public Task<IAppServiceBase<IReadOnlyList<ILayoutPart>>> GetEngagementLayoutCompositionAsync(List<string> productRefs, CountryFeaturesConfiguration countryFeaturesConfiguration, CancellationToken cancellationToken)
        {
            var getEngagementLayoutCompositionAppService = Get<GetEngagementLayoutCompositionAppService, IReadOnlyList<ILayoutPart>>($"EngagementLayoutComposition{ProductRefsToString(productRefs)}");

            // The list reference itself is stored, so changes the caller makes to the list before
            // the job runs are seen by it.
            getEngagementLayoutCompositionAppService.ProductRefs = productRefs;
            getEngagementLayoutCompositionAppService.CountryFeaturesConfiguration = countryFeaturesConfiguration;

            return Task.FromResult<IAppServiceBase<IReadOnlyList<ILayoutPart>>>(getEngagementLayoutCompositionAppService);
        }

        public Task<IAppServiceBase<bool>> CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken)
        {
            // The key includes the product refs, so each product set gets its own service.
            var engagementLayoutClearCacheAppService = Get<EngagementLayoutClearCacheAppService, bool>($"EngagementLayoutClearCache{ProductRefsToString(productRefs)}");

            engagementLayoutClearCacheAppService.ProductRefs = productRefs;

            return Task.FromResult<IAppServiceBase<bool>>(engagementLayoutClearCacheAppService);
        }

        private static string ProductRefsToString(List<string> productRefs)
        {
            // A null list and an empty list both give an empty string, so both map to the bare key
            // prefix.
            if (productRefs == null || productRefs.Count == 0)
            {
                return string.Empty;
            }

            // Refs are appended in list order with no separator: ["A", "BC"] gives "ABC", while
            // ["BC", "A"] gives "BCA", so a different order means a different key.
            var productRefBuilder = new StringBuilder();
            foreach (string p in productRefs)
            {
                productRefBuilder.Append(p);
            }

            return productRefBuilder.ToString();
        }
    }
}
