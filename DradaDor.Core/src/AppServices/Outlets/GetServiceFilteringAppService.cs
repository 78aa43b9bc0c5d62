/*
 * Fetches outlet service data for one set of filtering parameters by handing the whole parameter
 * object to IServiceFiltering.GetOutletsAsync. The object is carried on ApiParameters, which
 * OutletsAppServiceFactory sets after it gets the instance. RunAsync uses whatever object was last
 * assigned there.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.ServiceFiltering;
using DradaDor.Models;
using DradaDor.Api.Base.Benefits.Parameters;

namespace DradaDor.Core.AppServices.Outlets
{
    public class GetServiceFilteringAppService : AppServiceBase<IReadOnlyList<OutletServiceData>>
    {
        private readonly IServiceFiltering _serviceFiltering;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public AffiliatesServiceFilteringParameters ApiParameters { set; get; }

        public GetServiceFilteringAppService(IServiceFiltering serviceFiltering)
        {
            _serviceFiltering = serviceFiltering;
        }

        protected override Task<IReadOnlyList<OutletServiceData>> RunAsync(CancellationToken cancellationToken)
        {
            // No field of ApiParameters is read or checked in this class; the object reference is
            // forwarded as it is.
            return _serviceFiltering.GetOutletsAsync(ApiParameters, cancellationToken);
        }
    }
}
