/*
 * Async contract for fetching one page of a card's transactions.
 */
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Benefits
{
    public interface ITransactionsApi
    {
        /// <summary>
        /// pageIndex and pageSize select the page, and the read-only list holds that page's
        /// transactions.
        /// </summary>
        Task<IReadOnlyList<Transaction>> GetTransactionsAsync(string cardRef, string cardProductRef, string cardClass, string accountRef, int pageIndex, int pageSize, CancellationToken cancellationToken);
    }
}
