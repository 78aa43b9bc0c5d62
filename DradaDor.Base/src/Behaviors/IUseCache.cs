/*
 * Contract for a cache consumer: it lists the cache keys it reads, holds a settable last access
 * time, and is told asynchronously which keys were updated.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Behaviors
{
    public interface IUseCache
    {
        IReadOnlyCollection<string> CacheKeys { get; }

        DateTime LastCacheAccessTime { get; set; }

        Task OnCacheUpdatedAsync(string[] updatedCacheKeys, CancellationToken cancellationToken);
    }
}
