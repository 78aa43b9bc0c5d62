/*
 * In-memory key/value cache with a fixed expiry per entry, where every access to one sorted
 * dictionary goes through a single semaphore of count one. Adds stamp each item with a UTC expiry
 * time. Reads return an item only while it is unexpired and non-null, and delete the entry on any
 * miss. Clearing copies the keys under the lock, then removes them one at a time through the
 * public remove path.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base
{
    public class MemoryCacheManager : ICacheManager
    {
        /// <summary>
        /// Shared state, read or written only between a WaitAsync and its Release on _semaphore.
        /// </summary>
        private readonly SortedDictionary<string, CacheItem> _cacheItems = new SortedDictionary<string, CacheItem>();
        /// <summary>
        /// A count of one turns it into a mutual-exclusion lock that can be awaited; it is not
        /// re-entrant, so no method may call another locking method while holding it.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1);

        public Task<bool> AddAsync<T>(string key, T obj, TimeSpan timeout, bool withOverride, CancellationToken cancellationToken)
        {
            return InternalAddAsync(key, obj, timeout, withOverride, cancellationToken);
        }

        public Task<bool> AddAsync<T>(string key, T obj, TimeSpan timeout, CancellationToken cancellationToken)
        {
            return InternalAddAsync(key, obj, timeout, false, cancellationToken);
        }

        private async Task<bool> InternalAddAsync<T>(string key, T obj, TimeSpan timeout, bool withOverride, CancellationToken cancellationToken)
        {
            // The wait sits before the try, so a cancelled wait throws without the lock and never
            // reaches the Release in finally.
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // Without override, an existing key is kept and false is returned, even if its
                // entry has already expired.
                if (!withOverride && _cacheItems.ContainsKey(key))
                    return false;

                if (withOverride)
                    _cacheItems.Remove(key);

                // Expiry is fixed at insert time: a 5-minute timeout added at time t expires at t
                // plus 5 minutes, however often the entry is read.
                _cacheItems.Add(key, new CacheItem(obj, timeout));
                return true;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <inheritdoc />
        public async Task<bool> RemoveAsync(string key, CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (!_cacheItems.ContainsKey(key))
                    return false;

                _cacheItems.Remove(key);
                return true;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        public async Task<T> GetAsync<T>(string key, CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // An entry is served up to and including ExpireOn; a stored null counts as a miss.
                if (_cacheItems.TryGetValue(key, out CacheItem item) && item?.Value != null && DateTime.UtcNow <= item.ExpireOn)
                {
                    // The cast throws if the stored object is not a T.
                    return (T) item.Value;
                }

                // Any miss deletes the key, so expired or null entries are evicted on first read;
                // removing an absent key does nothing.
                _cacheItems.Remove(key);

                return default(T);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <inheritdoc />
        public async Task<(bool isFound, T value)> TryGetAsync<T>(string key, CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (_cacheItems.TryGetValue(key, out CacheItem item) && item?.Value != null && DateTime.UtcNow <= item.ExpireOn)
                {
                    // The flag tells a miss apart from a stored default such as 0, which is boxed,
                    // non-null and therefore found.
                    return (true, (T) item.Value);
                }

                _cacheItems.Remove(key);

                return (false, default(T));
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <inheritdoc />
        public async Task ClearCacheAsync(CancellationToken cancellationToken)
        {
            List<Task> tasksList = new List<Task>();

            // The keys are copied while holding the semaphore; each removal then takes the lock
            // itself.
            List<string> keys;
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                keys = new List<string>(_cacheItems.Keys);
            }
            finally
            {
                _semaphore.Release();
            }
            foreach (string key in keys)
            {
                // Empty keys are skipped, so an entry stored under an empty string survives
                // clearing.
                if (string.IsNullOrEmpty(key))
                    continue;

                // Removals are started together, but each one waits its turn on the semaphore.
                tasksList.Add(RemoveAsync(key, cancellationToken));
            }

            await Task.WhenAll(tasksList).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<List<string>> GetKeysAsync(CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // Returns a copy, so callers can enumerate it while the cache keeps changing.
                return new List<string>(_cacheItems.Keys);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Immutable pair of the cached object and its absolute UTC expiry time.
        /// </summary>
        private sealed class CacheItem
        {
            public object Value { get; }

            public DateTime ExpireOn { get; }

            public CacheItem(object value, TimeSpan timeout)
            {
                Value = value;
                ExpireOn = DateTime.UtcNow.Add(timeout);
            }
        }
    }
}
