/*
 * Fetches the outlet category referential from the benefits API and caches it in an in-memory
 * referentials repository. Both public lookups check the repository first and call
 * GetCategoriesFromApiAsync only on a miss. That method builds the request URI through
 * BuildUriAsync, times the GET, reports the duration to the event tracker, then maps the DTOs to
 * Category models. The unfiltered list and the per-product-reference lists are cached in separate
 * repository slots.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models;
using DradaDor.Repository.Core.Referentials;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Api.V1.Categories
{
    public class CategoriesApi : BenefitsApiBaseV1, ICategoriesApi, Api.Base.Benefits.ICategoriesApi
    {
        public CategoriesApi(IBenefitApiClient benefitApiClient,
                                ISecureStorage secureStorage,
                                ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                                ITokenManager tokenManager,
                                IEventTracker eventTracker,
                                IReferentialsInMemoryRepository referentialsInMemoryRepository,
                                IUserDeviceInfoProvider userDeviceInfoProvider) : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _referentialsInMemoryRepository = referentialsInMemoryRepository;
        }

        /// <summary>
        /// The {0} placeholder receives the beneficiary base URI from GetUriAsync, giving for
        /// example base/referentials/outlet-categories.
        /// </summary>
        private const string ProductsPathFormat = "{0}/referentials/outlet-categories";

        /// <summary>
        /// Every request asks for page 0 with page size 100; nothing here requests further pages.
        /// </summary>
        private const int PageIndex = 0;

        private const int PageSize = 100;

        protected override string ApiKind { get => "outlet-categories"; }

        private readonly IReferentialsInMemoryRepository _referentialsInMemoryRepository;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Builds the absolute request URI from the beneficiary base path, page index and size,
        /// with-hierarchy set to true, and the product reference only when one is given.
        /// </summary>
        private async Task<string> BuildUriAsync(string productReference, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var uriBase = string.Format(ProductsPathFormat, beneficiaryUri);

            var parameters = ApiParameters.Build()
                                          .AddPageIndex(PageIndex)
                                          .AddPageSize(PageSize)
                                          .AddWithHierarchy(true);

            // A null or whitespace reference leaves the filter out, which is how
            // GetCategoriesAsync gets the unfiltered list.
            if (!string.IsNullOrWhiteSpace(productReference)) parameters.AddProductRef(productReference);

            var uri = UriUtilities.AddParameters(uriBase, parameters);

            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Serves the unfiltered list from the repository when it holds at least one item;
        /// otherwise it fetches the list and stores the result.
        /// </summary>
        public async Task<IReadOnlyList<Category>> GetCategoriesAsync(CancellationToken cancellationToken)
        {
            IReadOnlyList<Category> categoriesFromInMemory = _referentialsInMemoryRepository.Categories;
            if (categoriesFromInMemory != null && categoriesFromInMemory.Count > 0) return categoriesFromInMemory;

            IReadOnlyList<Category> categories = await GetCategoriesFromApiAsync(productReference: null, cancellationToken).ConfigureAwait(false);
            // The fetched list is stored even when empty, but an empty list fails the Count check
            // above, so the next call fetches again.
            _referentialsInMemoryRepository.Categories = categories;

            return categories;
        }

        public async Task<IReadOnlyList<Category>> GetCategoriesFromProductReferenceAsync(string productReference, CancellationToken cancellationToken)
        {
            // A blank reference returns a new empty list without touching the cache or the
            // network.
            if (string.IsNullOrWhiteSpace(productReference)) return new List<Category>(capacity: 0);

            bool areCategoriesFromInMemoryRetrieved = _referentialsInMemoryRepository.CategoriesByProductReferences.TryGetValue(productReference, out IReadOnlyList<Category> categoriesFromInMemory);
            if (areCategoriesFromInMemoryRetrieved && categoriesFromInMemory != null && categoriesFromInMemory.Count > 0) return categoriesFromInMemory;

            IReadOnlyList<Category> categories = await GetCategoriesFromApiAsync(productReference, cancellationToken).ConfigureAwait(false);
            // Only non-empty results are cached, so an empty or null result is fetched again on
            // the next call for the same reference.
            if (categories?.Count > 0) await _referentialsInMemoryRepository.AddCategoriesToProductReferenceAsync(productReference, categories, cancellationToken);

            return categories;
        }

        private async Task<IReadOnlyList<Category>> GetCategoriesFromApiAsync(string productReference, CancellationToken cancellationToken)
        {
            var uri = await BuildUriAsync(productReference, cancellationToken).ConfigureAwait(false);

            ResponseDto<List<CategoryDto>> response;
            // The using block disposes the stopwatch as soon as the GET finishes or throws; its
            // callback sends the elapsed milliseconds to the event tracker under Categories.
            using (new DisposableStopwatch(duration => _eventTracker.Api("Categories", (long)duration.TotalMilliseconds)))
            {
                response = await GetAsync<ResponseDto<List<CategoryDto>>>(uri, "categories", cancellationToken).ConfigureAwait(false);
            }

            // A null response hands null Data to the adapter, so what comes back in that case is
            // decided by CategoriesAdapter.
            IReadOnlyList<Category> categories = new CategoriesAdapter().Adapt(response?.Data);

            return categories;
        }
    }
}
