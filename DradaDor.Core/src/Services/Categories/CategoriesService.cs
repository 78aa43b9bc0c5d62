/*
 * Returns the outlet categories for a product reference. It serves them from the cache manager
 * when present, and otherwise loads them from the categories API and caches the result for five
 * minutes. Each product reference has its own cache entry.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Categories;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Models;
using DradaDor.Repository.Base;

namespace DradaDor.Core.Services.Categories
{
    public class CategoriesService : ICategoriesService
    {
        private const string OutletsCategoriesInMemoryKey = "OutletsCategories{0}";

        private readonly ICategoriesApi _categoriesApi;
        private readonly ICacheManager _cacheManager;

        public CategoriesService(ICategoriesApi categoriesApi, ICacheManager cacheManager)
        {
            _categoriesApi = categoriesApi;
            _cacheManager = cacheManager;
        }

        public async Task<IReadOnlyList<Category>> GetCategoriesFromProductReferenceAsync(string productReference, CancellationToken cancellationToken)
        {
            // For a reference "ABC" the key becomes "OutletsCategoriesABC".
            string cacheKey = string.Format(OutletsCategoriesInMemoryKey, productReference);
            var (exists, categories) = await _cacheManager.TryGetAsync<IReadOnlyList<Category>>(cacheKey, cancellationToken).ConfigureAwait(false);

            if (exists)
            {
                return categories;
            }

            var categoriesApi = await _categoriesApi.GetCategoriesFromProductReferenceAsync(productReference, cancellationToken).ConfigureAwait(false);

            // A null API result is not cached, so the next call queries the API again. The method
            // then returns whatever the missed cache lookup produced.
            if (categoriesApi == null)
            {
                return categories;
            }

            categories = categoriesApi;

            await _cacheManager.AddAsync(cacheKey, categoriesApi, TimeSpan.FromMinutes(5), true, cancellationToken).ConfigureAwait(false);

            return categories;
        }
    }
}
