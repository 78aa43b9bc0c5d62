/*
 * Loads the categories linked to one product reference by passing it to ICategoriesService and
 * returning that call's task unchanged. The reference is held in a settable property, not given to
 * the constructor. OutletsAppServiceFactory therefore assigns it right after it gets the instance,
 * which is before any caller can run it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Categories;
using DradaDor.Models;

namespace DradaDor.Core.AppServices.Outlets
{
    public class GetOutletCategoriesAppService : AppServiceBase<IReadOnlyList<Category>>
    {
        private readonly ICategoriesService _categoriesService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public string ProductReference { set; get; }

        public GetOutletCategoriesAppService(ICategoriesService categoriesService)
        {
            _categoriesService = categoriesService;
        }

        protected override Task<IReadOnlyList<Category>> RunAsync(CancellationToken cancellationToken)
        {
            // A null ProductReference is passed on as it is, because nothing in this class checks
            // it.
            return _categoriesService.GetCategoriesFromProductReferenceAsync(ProductReference, cancellationToken);
        }
    }
}
