/*
 * Declares the factory calls for outlet data: categories and the loop for a product reference, the
 * full list of loops, and service filtering driven by AffiliatesServiceFilteringParameters. Each
 * call returns an app service in a task.
 */
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.AppService;
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Outlets
{
    public interface IOutletsAppServiceFactory
    {
        Task<IAppServiceBase<IReadOnlyList<Category>>> GetCategoriesFromProductReferenceAsync(string productReference, CancellationToken cancellationToken);

        Task<IAppServiceBase<IReadOnlyList<OutletServiceData>>> GetServiceFilteringAsync(AffiliatesServiceFilteringParameters apiParameters, CancellationToken cancellationToken);

        Task<IAppServiceBase<IReadOnlyList<Loop>>> GetOutletLoopsAsync(CancellationToken cancellationToken);

        Task<IAppServiceBase<Loop>> GetOutletLoopByProductReferenceAsync(string productReference, CancellationToken cancellationToken);
    }
}
