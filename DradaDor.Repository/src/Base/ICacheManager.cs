/*
 * Declares an asynchronous key-value cache. Entries are added with a timeout and can optionally
 * override an existing key. Values are read either directly or as a pair of a found flag and the
 * value. Keys can be listed, removed one at a time, or cleared all together.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base
{
    public interface ICacheManager
    {
        Task<bool> AddAsync<T>(string key, T obj, System.TimeSpan timeout, bool withOverride, CancellationToken cancellationToken);

        Task<bool> AddAsync<T>(string key, T obj, System.TimeSpan timeout, CancellationToken cancellationToken);

        Task<bool> RemoveAsync(string key, CancellationToken cancellationToken);

        Task<T> GetAsync<T>(string key, CancellationToken cancellationToken);

        Task<(bool isFound, T value)> TryGetAsync<T>(string key, CancellationToken cancellationToken);

        Task ClearCacheAsync(CancellationToken cancellationToken);

        Task<List<string>> GetKeysAsync(CancellationToken cancellationToken);
    }
}
