/*
 * Extends sqlite-net's SQLiteConnection with async wrappers that run a scalar query or a typed
 * query as a thread-pool task. DateTime values are stored as ticks unless the constructor is told
 * otherwise.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using SQLite;

namespace DradaDor.Repository.Base.Sqlite
{
    public class SqliteDbConnection : SQLiteConnection
    {
        public SqliteDbConnection(string databasePath, bool storeDateTimeAsTicks = true)
            : base(databasePath, storeDateTimeAsTicks)
        {
        }

        public Task<T> ExecuteScalarAsync<T>(string sql, CancellationToken cancellationToken)
        {
            // The token only prevents the task from starting; a query that is already running is
            // not cancelled by it.
            return Task.Factory.StartNew(() => ExecuteScalar<T>(sql), cancellationToken, TaskCreationOptions.None, TaskScheduler.Default);
        }

        public Task<List<T>> QueryAsync<T>(string sql, CancellationToken cancellationToken)
            where T : new()
        {
            return Task.Factory.StartNew(() => Query<T>(sql), cancellationToken, TaskCreationOptions.None, TaskScheduler.Default);
        }
    }
}
