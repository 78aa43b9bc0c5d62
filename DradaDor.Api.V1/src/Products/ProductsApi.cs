/*
 * Returns the product referential, from a repository cache when possible and otherwise from the
 * benefits API. Both public entry points call the private GetAllProductsAsync with a flag. The
 * plain call tries the repository first and returns a non-empty cached list, while the forced call
 * skips that read. On the API path the response data is adapted to Product models and written back
 * to the repository only when at least one product came back. The request address combines the
 * inherited base URI, the referentials path and query parameters from ApiParameters.Build.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.Products
{
    /// <inheritdoc cref="IProductsApi" />
    public class ProductsApi : BenefitsApiBaseV1, IProductsApi, Api.Base.Benefits.IProductsApi
    {
        private readonly IEventTracker _eventTracker;

        private readonly IProductsRepository _productsRepository;

        /// <summary>
        /// Placeholder {0} takes the base URI returned by GetUriAsync.
        /// </summary>
        private const string ProductsPathFormat = "{0}/referentials/products";

        /// <inheritdoc />
        protected override string ApiKind => "referentials";

        public ProductsApi(IBenefitApiClient benefitApiClient,
                           ISecureStorage secureStorage,
                           ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                           ITokenManager tokenManager,
                           IEventTracker eventTracker,
                           IProductsRepository productsRepository,
                           IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;

            _productsRepository = productsRepository;
        }

        /// <inheritdoc />
        public Task<IReadOnlyList<Product>> GetAndForceRefreshAllProductsAsync(CancellationToken cancellationToken)
        {
            return GetAllProductsAsync(true, cancellationToken);
        }

        /// <inheritdoc />
        public Task<IReadOnlyList<Product>> GetAllProductsAsync(CancellationToken cancellationToken)
        {
            return GetAllProductsAsync(false, cancellationToken);
        }

        /// <summary>
        /// Only the GET itself is timed and reported under the Products event; building the URI
        /// happens before the block starts.
        /// </summary>
        private async Task<ResponseDto<List<ProductDto>>> GetAllProductsFromApiAsync(CancellationToken cancellationToken)
        {
            var uri = await BuildUriAsync(cancellationToken).ConfigureAwait(false);
            using (new DisposableStopwatch(duration => _eventTracker.Api("Products", (long)duration.TotalMilliseconds)))
            {
                return await GetAsync<ResponseDto<List<ProductDto>>>(uri, "products", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// When ignoreAndRefreshCache is true, the repository read is skipped but a non-empty
        /// result is still stored, so a forced refresh replaces the cached list.
        /// </summary>
        private async Task<IReadOnlyList<Product>> GetAllProductsAsync(bool ignoreAndRefreshCache, CancellationToken cancellationToken)
        {
            if (!ignoreAndRefreshCache)
            {
                //get from cache
                IReadOnlyList<Product> products = await _productsRepository.GetProductsAsync(cancellationToken).ConfigureAwait(false);

                // A null or empty cached list counts as a miss, so an empty cache always falls
                // through to the API.
                if (products != null && products.Count > 0)
                    return products;
            }

            //load from API, update cache
            ResponseDto<List<ProductDto>> response = await GetAllProductsFromApiAsync(cancellationToken).ConfigureAwait(false);

            // The response may be null, and the null-conditional then passes null data to the
            // adapter.
            IReadOnlyList<Product> p = new ProductsAdapter().Adapt(response?.Data);

            // An empty result is returned but not cached, so any earlier cache entry stays and the
            // next normal call goes to the API again.
            if (p.Count > 0)
                await _productsRepository.SetProductsAsync(p, cancellationToken).ConfigureAwait(false);

            return p;
        }

        private async Task<string> BuildUriAsync(CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);

            var uriBase = string.Format(ProductsPathFormat, beneficiaryUri);

            // AddParameters appends these query parameters to the formatted base and yields a Uri,
            // whose AbsoluteUri is returned.
            IList<KeyValuePair<string, string>> parameters = ApiParameters.Build();

            var uri = uriBase.AddParameters(parameters);
            return uri.AbsoluteUri;
        }
    }
}
