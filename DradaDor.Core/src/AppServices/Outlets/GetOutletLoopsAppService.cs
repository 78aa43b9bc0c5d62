/*
 * Loads the full list of outlet loops by calling ILoopsService.GetLoopsAsync and returning its
 * task unchanged. The service needs no inputs, so OutletsAppServiceFactory asks for it under the
 * fixed key string "OutletLoops" and sets no properties on it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Loops;
using DradaDor.Models;

namespace DradaDor.Core.AppServices.Outlets
{
    public class GetOutletLoopsAppService : AppServiceBase<IReadOnlyList<Loop>>
    {
        private readonly ILoopsService _loopsService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public GetOutletLoopsAppService(ILoopsService loopsService)
        {
            _loopsService = loopsService;
        }

        protected override Task<IReadOnlyList<Loop>> RunAsync(
            CancellationToken cancellationToken)
        {
            return _loopsService.GetLoopsAsync(cancellationToken);
        }
    }
}
