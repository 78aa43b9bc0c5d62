/*
 * Stores transaction rows per card through the generic card-data store. It adds cache invalidation
 * per reference, a last-update time per class, and predicate-based cache checks.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.CardData;
using DradaDor.Repository.Entities;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.Transactions
{
    public interface ISqliteTransactionRepository : ISqliteCardDataRepository<TransactionEntity>
    {
        Task InvalidateTransactionCacheAsync(string reference, CancellationToken cancellationToken);

        Task<DateTime?> GetLastUpdateTimeAsync(string @class, CancellationToken cancellationToken);

        /// <summary>
        /// Uses the same predicate-based check shape as the balance-detail store.
        /// </summary>
        Task<bool> IsCacheValidAsync(Expression<Func<TransactionEntity, bool>> predicate, CancellationToken cancellationToken);
    }
}
