/*
 * Clears the layout cache for the ProductRefs set by
 * EngagementLayoutAppServiceFactory.CleanCacheAsync. It awaits ILayoutService.CleanCacheAsync and
 * then reports true.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Layout;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Layouts
{
    public class EngagementLayoutClearCacheAppService : AppServiceBase<bool>
    {
        private readonly ILayoutService _layoutService;

        protected override bool SingleJobExecution => false;
        /// <summary>
        /// This keeps the read services' settings: a 3-second cache timeout and no single-job or
        /// parallel execution.
        /// </summary>
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        public List<string> ProductRefs { get; set; }

        public EngagementLayoutClearCacheAppService(ILayoutService layoutService)
        {
            _layoutService = layoutService;
        }

        protected override async Task<bool> RunAsync(CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) resumes without the captured context. True is returned only
            // after the clean finishes, and a failure propagates as an exception rather than
            // producing false.
            await _layoutService.CleanCacheAsync(ProductRefs, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            return true;
        }
    }
}
