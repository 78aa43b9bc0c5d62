/*
 * Declares fetching the balance detail lines for one given card as a read-only list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    public interface IBalanceDetailsApi
    {
        Task<IReadOnlyList<BalanceDetail>> GetBalanceDetailsAsync(Card card, CancellationToken cancellationToken);
    }
}
