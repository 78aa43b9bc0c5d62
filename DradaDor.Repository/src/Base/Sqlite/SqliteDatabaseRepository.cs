/*
 * A base SQLite repository that runs each write in its own transaction on the shared
 * IDatabaseConnection and reports success as a boolean. Each write copies the affected row count
 * out of the RunInTransactionAsync callback into a local, then returns true when that count is
 * above zero. Reads are passed straight to the connection's expression-based queries. Subclasses
 * supply the entity type and can use Connection for any other access.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base.Sqlite
{
    public abstract class SqliteDatabaseRepository<T> : IDatabaseRepository<T>
        where T : EntityBase, new()
    {
        /// <summary>
        /// Exposed to subclasses; SqliteDatabaseRepositoryWithLastUpdate reads through it directly.
        /// </summary>
        protected IDatabaseConnection Connection { get; }

        public SqliteDatabaseRepository(IDatabaseConnection connection)
        {
            Connection = connection;
        }

        public async Task<bool> InsertAsync(T entity, CancellationToken cancellationToken)
        {
            // Assigned inside the callback and read only after the awaited transaction has
            // finished.
            int rowEffected = 0;

            await Connection.RunInTransactionAsync(cnn =>
            {
                rowEffected = cnn.Insert(entity);

            }, cancellationToken).ConfigureAwait(false);

            // False means the insert reported zero affected rows.
            return rowEffected > 0;
        }

        public async Task<bool> InsertOrReplaceAsync(T entity, CancellationToken cancellationToken)
        {
            int rowEffected = 0;

            await Connection.RunInTransactionAsync(cnn =>
            {
                rowEffected = cnn.InsertOrReplace(entity);

            }, cancellationToken).ConfigureAwait(false);

            return rowEffected > 0;
        }

        public async Task<bool> DeleteAsync(T entity, CancellationToken cancellationToken)
        {
            int rowEffected = 0;

            await Connection.RunInTransactionAsync(cnn =>
            {
                // Zero rows deleted, for example for an entity not in the table, returns false.
                rowEffected = cnn.Delete(entity);

            }, cancellationToken).ConfigureAwait(false);

            return rowEffected > 0;
        }

        public async Task<bool> UpdateAsync(T entity, CancellationToken cancellationToken)
        {
            int rowEffected = 0;

            await Connection.RunInTransactionAsync(cnn =>
            {
                rowEffected = cnn.Update(entity);

            }, cancellationToken).ConfigureAwait(false);

            return rowEffected > 0;
        }

        public async Task<bool> UpdateAllAsync(IEnumerable<T> entities, CancellationToken cancellationToken)
        {
            int rowEffected = 0;

            await Connection.RunInTransactionAsync(cnn =>
            {
                // All updates share one transaction and their counts are summed. Three entities of
                // which one matches a row give 1 and so true; true means at least one row changed,
                // not that every entity did.
                foreach (T item in entities)
                {
                    rowEffected += cnn.Update(item);
                }

            }, cancellationToken).ConfigureAwait(false);

            return rowEffected > 0;
        }

        /// <summary>
        /// Reads run directly on the connection, outside any transaction.
        /// </summary>
        public Task<T> GetAsync(Expression<System.Func<T, bool>> expression, CancellationToken cancellationToken) => Connection.GetAsync(expression, cancellationToken);
        public Task<List<T>> GetAllAsync(CancellationToken cancellationToken) => Connection.GetAllAsync<T>(cancellationToken);
        public Task<List<T>> GetAllAsync(Expression<System.Func<T, bool>> expression, CancellationToken cancellationToken) => Connection.GetAllAsync(expression, cancellationToken);
        public Task<int> GetCountAsync(Expression<System.Func<T, bool>> expression, CancellationToken cancellationToken) => Connection.GetCountAsync(expression, cancellationToken);
    }
}
