/*
 * Fetches communication items, as a mutable dictionary keyed by string, for a list of product
 * references. It also clears the cache for the same references.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Banners;

namespace DradaDor.Core.Services.Engagement
{
    public interface ICommunicationService
    {
        Task<Dictionary<string, CommunicationItem>> GetCommunicationsAsync(List<string> productRefs,
            CancellationToken cancellationToken);

        Task CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken);
    }
}
