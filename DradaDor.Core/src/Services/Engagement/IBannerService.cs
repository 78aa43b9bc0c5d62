/*
 * Fetches banner sections keyed by string for a list of product references, starting at page zero
 * by default. It also clears the cache for the same references.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Engagement;

namespace DradaDor.Core.Services.Engagement
{
    public interface IBannerService
    {
        Task<IReadOnlyDictionary<string, BannerSection>> GetBannersAsync(List<string> productRefs,
            CancellationToken cancellationToken, int pageIndex = 0);

        Task CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken);
    }
}
