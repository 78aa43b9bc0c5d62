/*
 * Adds last-update and cache-validity queries to the base repository, for entities stamped by the
 * triggers that SqliteDatabaseInitializer creates. Table-wide answers come from the single row
 * that GetOneAsync fetches, and filtered answers come from GetAsync. Invalidation clears IsValid
 * on every valid row in one transaction.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base.Sqlite
{
    public abstract class SqliteDatabaseRepositoryWithLastUpdate<T> : SqliteDatabaseRepository<T>, IDatabaseRepositoryWithLastUpdate<T>
        where T : EntityBaseWithLastUpdate, new()
    {
        public SqliteDatabaseRepositoryWithLastUpdate(IDatabaseConnection connection)
            : base(connection)
        { }

        public async Task<DateTime?> LastUpdateAsync(CancellationToken cancellationToken)
        {
            T result = await Connection.GetOneAsync<T>(cancellationToken).ConfigureAwait(false);

            // A missing row and an unset stamp both give null; otherwise the entity's DateTime
            // form of LastUpdate is returned.
            if (result?.LastUpdate == null)
                return null;

            return result.LastUpdateDateTime;
        }

        public async Task<DateTime?> LastUpdateAsync(Expression<Func<T, bool>> predicate, CancellationToken cancellationToken)
        {
            T result = await Connection.GetAsync(predicate, cancellationToken).ConfigureAwait(false);

            if (result?.LastUpdate == null)
                return null;

            return result.LastUpdateDateTime;
        }

        public async Task<bool?> IsCacheValidAsync(CancellationToken cancellationToken)
        {
            T result = await Connection.GetOneAsync<T>(cancellationToken).ConfigureAwait(false);

            // The null-coalescing makes an empty table report false, so this returns false or true
            // rather than null.
            return result?.IsValid ?? false;
        }

        /// <summary>
        /// A filtered overload that is not part of the interface; it also returns false when no row
        /// matches.
        /// </summary>
        public async Task<bool> IsCacheValidAsync(Expression<Func<T, bool>> predicate, CancellationToken cancellationToken)
        {
            T result = await Connection.GetAsync(predicate, cancellationToken).ConfigureAwait(false);

            return result?.IsValid ?? false;
        }

        public Task InvalidateCacheAsync(CancellationToken cancellationToken)
        {
            return Connection.RunInTransactionAsync(cnn =>
            {
                TableInfo tableInfo = cnn.GetTableInfo<T>();

                // Only rows that are still valid are touched. Because this update changes IsValid,
                // the UPDATE trigger's WHEN clause does not fire for them, and their LastUpdate
                // keeps its old value.
                string sqlUpdateIsValidCache = $"UPDATE {tableInfo.TableName} SET IsValid=0 WHERE IsValid<>0";
                cnn.Execute(sqlUpdateIsValidCache);
            }, cancellationToken);
        }
    }
}
