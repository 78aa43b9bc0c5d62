/*
 * Resolves the product filter strategy asynchronously, with support for cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public interface IAffiliateProductFactory
    {
        Task<IAffiliateProductFilterStrategy> GetAsync(CancellationToken cancellationToken);
    }
}
