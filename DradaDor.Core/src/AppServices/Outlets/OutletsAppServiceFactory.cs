/*
 * Hands out the outlet app services. Each method asks the base class Get for an instance under a
 * key string built from its inputs, copies those inputs onto the instance, and returns it inside a
 * task that is already complete. No work starts here; callers run the returned service themselves.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Models;

namespace DradaDor.Core.AppServices.Outlets
{
    public class OutletsAppServiceFactory : AppServiceFactoryBase, IOutletsAppServiceFactory
    {
        public Task<IAppServiceBase<IReadOnlyList<Category>>> GetCategoriesFromProductReferenceAsync(string productReference,
            CancellationToken cancellationToken)
        {
            // Example: productReference "P1" gives "OutletsCategoriesP1". A null reference gives
            // "OutletsCategories", because string interpolation writes null as empty.
            var appService = Get<GetOutletCategoriesAppService, IReadOnlyList<Category>>($"OutletsCategories{productReference}");

            // Set after Get returns, so the instance holds the reference before the caller can run
            // it.
            appService.ProductReference = productReference;

            return Task.FromResult<IAppServiceBase<IReadOnlyList<Category>>>(appService);
        }

        public Task<IAppServiceBase<IReadOnlyList<OutletServiceData>>> GetServiceFilteringAsync(Api.Base.Benefits.Parameters.AffiliatesServiceFilteringParameters apiParameters, CancellationToken cancellationToken)
        {
            // Only PageIndex and PageSize go into the key; for example, index 2 and size 10 give
            // "ServiceFiltering210". A null apiParameters throws NullReferenceException while this
            // string is built, before Get is called.
            var appService =
                Get<GetServiceFilteringAppService, IReadOnlyList<OutletServiceData>>(
                    $"ServiceFiltering{apiParameters.PageIndex}{apiParameters.PageSize}");

            appService.ApiParameters = apiParameters;
            
            return Task.FromResult<IAppServiceBase<IReadOnlyList<OutletServiceData>>>(appService);
        }

        public Task<IAppServiceBase<IReadOnlyList<Loop>>> GetOutletLoopsAsync(CancellationToken cancellationToken)
        {
            // With no inputs, the key string is fixed and no property is assigned.
            return Task.FromResult<IAppServiceBase<IReadOnlyList<Loop>>>(
                Get<GetOutletLoopsAppService, IReadOnlyList<Loop>>(
                    $"OutletLoops"));
        }

        public Task<IAppServiceBase<Loop>> GetOutletLoopByProductReferenceAsync(string productReference, CancellationToken cancellationToken)
        {
            var appService = Get<GetOutletLoopsByProductReferenceAppService, Loop>(
                $"OutletLoopByProdRef{productReference}");

            appService.ProductReference = productReference;

            return Task.FromResult<IAppServiceBase<Loop>>(appService);
        }
    }
}
