/*
 * Gets the engagement layout as a list of layout parts from ILayoutService. It uses the
 * ProductRefs and CountryFeaturesConfiguration that the factory sets on the instance before it
 * runs.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Layout;
using DradaDor.Models.Configuration;
using DradaDor.Models.Layout;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Layouts
{
    public class GetEngagementLayoutCompositionAppService : AppServiceBase<IReadOnlyList<ILayoutPart>>
    {
        private readonly ILayoutService _layoutService;

        /// <summary>
        /// These override the base settings with a 3-second cache timeout and no single-job or
        /// parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        /// <summary>
        /// This holds the caller's list reference, and RunAsync passes it to the layout service
        /// unchanged, null included.
        /// </summary>
        public List<string> ProductRefs { get; set; }
        public CountryFeaturesConfiguration CountryFeaturesConfiguration { get; set; }

        public GetEngagementLayoutCompositionAppService(ILayoutService layoutService)
        {
            _layoutService = layoutService;
        }

        protected override Task<IReadOnlyList<ILayoutPart>> RunAsync(CancellationToken cancellationToken)
        {
            return _layoutService.GetEngagementLayoutCompositionAsync(ProductRefs, CountryFeaturesConfiguration, cancellationToken);
        }
    }
}
