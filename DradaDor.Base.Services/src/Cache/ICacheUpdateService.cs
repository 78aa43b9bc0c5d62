/*
 * Contract for tracking per-key cache update times: record a key's last update time, and ask which
 * of several keys were updated after a given time.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Cache
{
    public interface ICacheUpdateService
    {
        Task<IReadOnlyCollection<String>> HasCacheBeenUpdatedSinceAsync(IReadOnlyCollection<String> cacheKeys, DateTime lastUpdateTime, CancellationToken cancellationToken);

        Task SetLastUpdateTimeAsync(String cacheKey, DateTime lastUpdateTime, CancellationToken cancellationToken);
    }
}
