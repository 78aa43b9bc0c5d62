/*
 * Extends the repository contract for entities that carry a last-update stamp. It reads the newest
 * stamp for the whole table or for a filtered row, checks cache validity, and marks cached rows
 * invalid.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base
{
    public interface IDatabaseRepositoryWithLastUpdate<T> : IDatabaseRepository<T>
        where T : EntityBaseWithLastUpdate, new()
    {
        Task<DateTime?> LastUpdateAsync(CancellationToken cancellationToken);

        Task<DateTime?> LastUpdateAsync(Expression<Func<T, bool>> predicate, CancellationToken cancellationToken);

        Task<bool?> IsCacheValidAsync(CancellationToken cancellationToken);

        Task InvalidateCacheAsync(CancellationToken cancellationToken);
    }
}
