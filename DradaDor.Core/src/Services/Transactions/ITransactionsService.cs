/*
 * Declares transaction reads per product and card reference: a nullable last update time, paged
 * transactions under an UpdateMode, declined-reason availability, the status type, and cache
 * invalidation.
 */
using DradaDor.Models;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Transactions
{
    public interface ITransactionsService
    {
        Task<DateTime?> GetLastUpdateAsync(string productRef, string cardRef, CancellationToken cancellationToken);

        /// <summary>
        /// Paging comes from pageIndex and pageSize; the card's reference, product, class and
        /// account arrive as separate strings.
        /// </summary>
        Task<IReadOnlyList<Transaction>> GetTransactionsAsync(string cardCardReference, string cardProductReference, string cardCardClass, string cardAccountReference, UpdateMode updateMode, int pageIndex, int pageSize, CancellationToken cancellationToken);

        Task<bool> IsTransactionDeclinedReasonAvailableAsync(CancellationToken cancellationToken);

        Task<TransactionsStatusType> GetTransactionStatusTypeAsync(CancellationToken cancellationToken);

        Task InvalidateCacheAsync(string productReference, string cardReference, CancellationToken cancellationToken);
    }
}
