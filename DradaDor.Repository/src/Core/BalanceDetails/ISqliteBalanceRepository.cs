/*
 * Declares SQLite access to balance-detail rows. It adds a lookup by class reference, cache
 * invalidation by reference and a cache validity check to the inherited per-card read and replace
 * operations.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.CardData;
using DradaDor.Repository.Entities;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.BalanceDetails
{
    public interface ISqliteBalanceRepository : ISqliteCardDataRepository<BalanceDetailEntity>
    {
        Task<List<BalanceDetailEntity>> GetBalanceDetailsAsync(string classRef, CancellationToken cancellationToken);

        Task InvalidateCacheAsync(string reference, CancellationToken cancellationToken);

        /// <summary>
        /// The caller passes a predicate over the entity to choose which rows have their cache
        /// freshness tested.
        /// </summary>
        Task<bool> IsCacheValidAsync(Expression<Func<BalanceDetailEntity, bool>> predicate, CancellationToken cancellationToken);
    }
}
