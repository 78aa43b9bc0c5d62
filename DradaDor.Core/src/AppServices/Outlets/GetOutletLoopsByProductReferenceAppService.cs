/*
 * Loads the single loop tied to one product reference by passing that reference to
 * ILoopsService.GetLoopFromProductAsync. ProductReference must be set before RunAsync reads it.
 * OutletsAppServiceFactory sets it right after it gets the instance, under a key string that ends
 * with the same reference.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Loops;
using DradaDor.Models;

namespace DradaDor.Core.AppServices.Outlets
{
    public class GetOutletLoopsByProductReferenceAppService : AppServiceBase<Loop>
    {
        private readonly ILoopsService _loopsService;

        protected override bool SingleJobExecution => false;
        
        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public string ProductReference { set; get; }

        public GetOutletLoopsByProductReferenceAppService(ILoopsService loopsService)
        {
            _loopsService = loopsService;
        }

        protected override Task<Loop> RunAsync(CancellationToken cancellationToken)
        {
            // The service's own task is returned as it is, so any result or exception comes
            // straight from ILoopsService.
            return _loopsService.GetLoopFromProductAsync(ProductReference, cancellationToken);
        }
    }
}
