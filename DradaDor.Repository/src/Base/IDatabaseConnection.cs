/*
 * Declares the asynchronous database access that the repositories build on: raw scalar and query
 * SQL, typed reads filtered by LINQ expressions, and counts. Writes go through
 * RunInTransactionAsync, which hands a synchronous IDatabaseTransactionConnection to a callback;
 * SqliteDatabaseRepository captures row counts from inside that callback. GetOneAsync is the
 * single-row read that the last-update repository uses for table-wide stamps and validity.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base
{
    public interface IDatabaseConnection
    {
        Task<T> ExecuteScalarAsync<T>(string sql, CancellationToken cancellationToken);

        Task<List<T>> QueryAsync<T>(string sql, CancellationToken cancellationToken)
            where T : new();

        Task RunInTransactionAsync(Action<IDatabaseTransactionConnection> action, CancellationToken cancellationToken);

        Task<T> GetOneAsync<T>(CancellationToken cancellationToken)
            where T : class, new();

        Task<T> GetAsync<T>(Expression<System.Func<T, bool>> expression, CancellationToken cancellationToken)
            where T : class, new();

        Task<List<T>> GetAllAsync<T>(CancellationToken cancellationToken)
            where T : new();

        Task<List<T>> GetAllAsync<T>(Expression<System.Func<T, bool>> expression, CancellationToken cancellationToken)
            where T : class, new();

        Task<int> GetCountAsync<T>(Expression<System.Func<T, bool>> expression, CancellationToken cancellationToken)
            where T : class, new();

        Task CleanWeakDataAsync(CancellationToken cancellationToken);
    }
}
