/*
 * Declares two lookups that both take an AffiliateState and return an AffiliatesGroup, one plain
 * and one with suggestions.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    public interface IAffiliatesApi
    {
        Task<AffiliatesGroup> GetAffiliatesAsync(AffiliateState affiliateState, CancellationToken cancellationToken);

        Task<AffiliatesGroup> GetAffiliatesWithSuggestionsAsync(AffiliateState affiliateState, CancellationToken cancellationToken);
    }
}
