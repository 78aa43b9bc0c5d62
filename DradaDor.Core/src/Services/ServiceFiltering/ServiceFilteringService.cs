/*
 * Serves outlet service data for one page of filtering parameters by reading through a cache
 * before falling back to the remote filtering API. A hit returns the stored list. A miss, or a
 * cached null, calls the API, stores its result for five minutes under a per-page key, and returns
 * it.
 */
using DradaDor.Api.V1.ServiceFiltering;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Models;
using DradaDor.Repository.Base;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.ServiceFiltering
{
    /// <inheritdoc/>
    public class ServiceFilteringService : IServiceFiltering
    {
        /// <summary>
        /// Prefix of every page key; page index 2 with size 20 gives "ServiceFiltering2-20".
        /// </summary>
        private const string ServiceFilteringInMemoryKey = "ServiceFiltering";

        private readonly IServiceFilteringApi _serviceFilteringApi;
        private readonly ICacheManager _cacheManager;

        public ServiceFilteringService(IServiceFilteringApi serviceFilteringApi, ICacheManager cacheManager)
        {
            _serviceFilteringApi = serviceFilteringApi;
            _cacheManager = cacheManager;
        }
        /// <inheritdoc/>
        public async Task<IReadOnlyList<OutletServiceData>> GetOutletsAsync(
           AffiliatesServiceFilteringParameters apiParameters,
            CancellationToken cancellationToken)
        {
            // Each page (index and size, as sent to the API) is kept under its own key.
            var cacheKey = $"{ServiceFilteringInMemoryKey}{apiParameters.PageIndex}-{apiParameters.PageSize}";
            (bool result, var outletServices) = await _cacheManager.TryGetAsync<IReadOnlyList<OutletServiceData>>(cacheKey, cancellationToken)
                .ConfigureAwait(false);

            // A cached null is treated as a miss, so the API is called again.
            if (result && outletServices != null)
            {
                // Cache hit: returned without contacting the API.
                return outletServices;
            }

            outletServices = await _serviceFilteringApi.GetOutletsAsync(apiParameters, cancellationToken).ConfigureAwait(false);

            // Five-minute lifetime, so repeat requests for the same page within that window skip
            // the API.
            await _cacheManager.AddAsync(cacheKey, outletServices, TimeSpan.FromMinutes(5), true, cancellationToken)
                .ConfigureAwait(false);

            // The fresh API result is returned after the cache write completes.
            return outletServices;
        }
    }
}
