using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base
{
    /// <summary>
    /// Basic store of one entity table; each write reports whether at least one row changed.
    /// </summary>
    public interface IDatabaseRepository<T>
        where T : EntityBase, new()
    {
        Task<bool> InsertAsync(T entity, CancellationToken cancellationToken);

        Task<bool> InsertOrReplaceAsync(T entity, CancellationToken cancellationToken);

        Task<bool> DeleteAsync(T entity, CancellationToken cancellationToken);

        Task<bool> UpdateAsync(T entity, CancellationToken cancellationToken);

        Task<bool> UpdateAllAsync(IEnumerable<T> entities, CancellationToken cancellationToken);

        Task<T> GetAsync(Expression<Func<T, bool>> expression, CancellationToken cancellationToken);

        Task<List<T>> GetAllAsync(CancellationToken cancellationToken);

        Task<List<T>> GetAllAsync(Expression<Func<T, bool>> expression, CancellationToken cancellationToken);

        Task<int> GetCountAsync(Expression<Func<T, bool>> expression, CancellationToken cancellationToken);
    }
}
