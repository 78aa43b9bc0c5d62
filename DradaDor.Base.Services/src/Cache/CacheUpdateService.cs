/*
 * Keeps an in-memory map from cache key to the time that key was last updated, and reports which
 * keys of a given set changed after a given time. Both methods await the same one-slot semaphore
 * before touching the map, so async callers never read and write it at the same moment.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Cache
{
    public class CacheUpdateService : ICacheUpdateService
    {
        private readonly Dictionary<String, DateTime> _cacheKeysWithLastUpdateTime;
        private readonly SemaphoreSlim _semaphoreSlim;

        public CacheUpdateService()
        {
            _cacheKeysWithLastUpdateTime = new Dictionary<String, DateTime>();
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }

        public async Task<IReadOnlyCollection<String>> HasCacheBeenUpdatedSinceAsync(IReadOnlyCollection<String> cacheKeys, DateTime lastUpdateTime, CancellationToken cancellationToken)
        {
            // The wait is acquired before the try, so a cancelled wait throws without reaching the
            // Release below.
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                var updatedCacheKeys = new List<String>(cacheKeys.Count);

                // Passing DateTime.MinValue yields an empty list, not every known key.
                if (lastUpdateTime != DateTime.MinValue)
                {
                    foreach (var cacheKey in cacheKeys)
                    {
                        if (!_cacheKeysWithLastUpdateTime.ContainsKey(cacheKey))
                            continue;

                        // Only strictly later times count: a key stored with time T is not
                        // reported when asked about T itself.
                        if (_cacheKeysWithLastUpdateTime[cacheKey] > lastUpdateTime)
                            updatedCacheKeys.Add(cacheKey);
                    }
                }

                return updatedCacheKeys;
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public async Task SetLastUpdateTimeAsync(String cacheKey, DateTime lastUpdateTime, CancellationToken cancellationToken)
        {
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                _cacheKeysWithLastUpdateTime[cacheKey] = lastUpdateTime;
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }
    }
}
