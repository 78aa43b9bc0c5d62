/*
 * Declares balance details keyed by a product reference and a card reference, read with an update
 * mode. A cache invalidation takes the same pair. There are also settings for how amounts display,
 * whether the loaded date shows, and whether a top-up banner shows.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.BalanceDetails
{
    public interface IBalanceDetailsService
    {
        Task<IReadOnlyCollection<BalanceDetail>> GetBalanceDetailsAsync(string productRef, string cardRef, UpdateMode updateMode, CancellationToken cancellationToken);
        Task<BalanceAmountDisplayType> GetAmountDisplayTypeAsync(CancellationToken cancellationToken);
        Task<bool> IsLoadedDateVisibleAsync(CancellationToken cancellationToken);
        Task InvalidateCacheAsync(string productRef, string cardRef, CancellationToken cancellationToken);
        Task<bool> TopUpBalanceDetailsBannerDisplayAsync(CancellationToken cancellationToken);
    }
}
