/*
 * Fetches communication items for a set of product references and returns them keyed by reference.
 * Each result is cached for five minutes under a key built from the references. Unlike the banner
 * service, every call goes through the cache, and the API is asked only for the first 50 items.
 * CleanCacheAsync drops the entry so the next call fetches again.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Helpers;
using DradaDor.Models.Banners;
using DradaDor.Api.V1.Communications;
using DradaDor.Repository.Base;

namespace DradaDor.Core.Services.Engagement
{
    public class CommunicationService : ICommunicationService
    {
        private const string CommunicationsInMemoryKey = "Communications{0}";

        private readonly ICacheManager _cacheManager;
        private readonly ICommunicationsApi _communicationApi;

        public CommunicationService(ICacheManager cacheManager, ICommunicationsApi communicationApi)
        {
            _cacheManager = cacheManager;
            _communicationApi = communicationApi;
        }

        public async Task<Dictionary<string, CommunicationItem>> GetCommunicationsAsync(List<string> productRefs,
                                                                                        CancellationToken cancellationToken)
        {
            // The product references are rendered by ToStringEnumeration into the key, so each
            // distinct list gets its own cache entry.
            var cacheKey = string.Format(CommunicationsInMemoryKey, productRefs.ToStringEnumeration());
            (var isCommunicationsListCached, var communicationsList) = await _cacheManager.TryGetAsync<Dictionary<string, CommunicationItem>>(cacheKey, cancellationToken)
                                                                                          .ConfigureAwait(false);
            if (!isCommunicationsListCached)
            {
                // The request always uses page 0 with a size of 50, so items beyond the first 50
                // are never returned.
                var communicationList = await _communicationApi.GetCommunicationsAsync(productRefs, 0, 50, cancellationToken)
                                                               .ConfigureAwait(false);
                int communicationsCount = communicationList.Count;
                communicationsList = new Dictionary<string, CommunicationItem>();
                for (var i = 0; i < communicationsCount; i++)
                {
                    var communication = communicationList[i];
                    // Blank references are skipped. A repeated non-blank reference makes Add
                    // throw, and nothing is cached for that call.
                    if (!string.IsNullOrWhiteSpace(communication.Reference))
                    {
                        communicationsList.Add(communication.Reference, communication);
                    }
                }

                // The dictionary is stored even when it is empty.
                await _cacheManager.AddAsync(cacheKey, communicationsList, TimeSpan.FromMinutes(5), true, cancellationToken)
                                   .ConfigureAwait(false);
            }

            return communicationsList;
        }

        /// <summary>
        /// Must build the key exactly as GetCommunicationsAsync does in order to remove the
        /// matching entry.
        /// </summary>
        public Task CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken)
        {
            var cacheKey = string.Format(CommunicationsInMemoryKey, productRefs.ToStringEnumeration());

            return _cacheManager.RemoveAsync(cacheKey, cancellationToken);
        }
    }
}
