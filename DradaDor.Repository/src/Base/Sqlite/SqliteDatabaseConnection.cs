/*
 * Exposes one lazily opened SQLite connection through IDatabaseConnection and lets only one
 * operation use it at a time, via a one-slot semaphore. The first locked call gets the database
 * path, opens the connection and runs the initializer inside a transaction, making up to three
 * attempts. When a SQLiteException reports a corrupt or non-database file, CheckError deletes the
 * file and clears the cached connection so that it is rebuilt. A missing-table error instead runs
 * the initializer's repair step. Every public method runs its work through a LockAsync overload,
 * which retries the work once after a recoverable error.
 */
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Storage;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base.Sqlite
{
    public class SqliteDatabaseConnection : IDatabaseConnection
    {
        private readonly IEventTracker _eventTracker;
        private readonly ISqliteDatabasePathProvider _pathProvider;
        private readonly ISqliteDatabaseInitializer _initializer;
        private readonly IEntityManager _entityManager;
        /// <summary>
        /// One slot, so only one caller at a time uses _connection; this also keeps the lazy
        /// creation in GetOrInitializeConnectionAsync from running twice at once.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Null until the first locked call, and set back to null by CheckError after a corrupt or
        /// non-database file is found.
        /// </summary>
        private SqliteDbConnection _connection;
        /// <summary>
        /// Set by InitializeAsync and read by CheckError to know which file to delete.
        /// </summary>
        private string _path;

        public SqliteDatabaseConnection(IEventTracker eventTracker, ISqliteDatabasePathProvider pathProvider, ISqliteDatabaseInitializer initializer, IEntityManager entityManager)
        {
            _eventTracker = eventTracker;
            _pathProvider = pathProvider;
            _initializer = initializer;
            _entityManager = entityManager;
        }

        #region Private methods

        /// <summary>
        /// Each attempt opens a fresh connection and runs the initializer in a transaction,
        /// returning the connection once it commits. Only a SQLiteException that CheckError accepts
        /// leads to another attempt; anything else is logged and rethrown. After three accepted
        /// failures, the last of them is thrown.
        /// </summary>
        private async Task<SqliteDbConnection> InitializeAsync(CancellationToken cancellationToken)
        {
            _path = await _pathProvider.GetDatabasePathAsync(cancellationToken).ConfigureAwait(false);

            Exception latestException = null;

            const int MaxTry = 3;
            for (var i = 0; i < MaxTry; i++)
            {
                var connection = new SqliteDbConnection(_path, true);
                connection.BeginTransaction();
                try
                {
                    await _initializer.InitDatabaseAsync(new SqliteDatabaseTransactionConnection(connection), cancellationToken)
                        .ConfigureAwait(false);
                    connection.Commit();
                    return connection;
                }
                catch (SQLiteException exception)
                {
                    // Rolled back before CheckError, because CheckError may dispose this
                    // connection or begin its own repair transaction on it.
                    connection.Rollback();
                    latestException = exception;
                    if (!CheckError(connection, exception))
                    {
                        connection.Dispose();
                        throw;
                    }
                    connection.Dispose();
                }
                catch (Exception ex)
                {
                    connection.Rollback();
                    connection.Dispose();

                    _eventTracker.Error(ex);
                    throw;
                }
            }

            throw latestException ?? new Exception("Cannot init database");
        }

        private async Task<SqliteDbConnection> GetOrInitializeConnectionAsync(CancellationToken cancellationToken)
        {
            // Called only while the semaphore is held, so at most one connection is created and
            // cached; on failure _connection stays null and the next call tries again.
            return _connection ??= await InitializeAsync(cancellationToken);
        }

        /// <summary>
        /// Returns true when the caller may retry the operation and false when it should rethrow. A
        /// repair failure escapes from here as a new exception that replaces the original.
        /// </summary>
        private bool CheckError(SqliteDbConnection connection, SQLiteException exception)
        {
            switch (exception.Result)
            {
                // Corrupt and NonDBFile both mean the file cannot be used; the connection is dropped
                // and _connection cleared so GetOrInitializeConnectionAsync rebuilds it.
                case SQLite3.Result.Corrupt:
                case SQLite3.Result.NonDBFile:
                    connection.TryDispose();
                    _connection = null;
                    if (_path == null)
                        throw new ArgumentNullException(_path);
                    // Removes the unusable file, so the next InitializeAsync opens the path
                    // without it.
                    File.Delete(_path);
                    return true;
                // Of generic errors, only the missing-table message is handled; any other message
                // falls through to false.
                case SQLite3.Result.Error:
                    // table still not exist
                    if (exception.Message.StartsWith("no such table:"))
                    {
                        // The repair runs in its own transaction on the same connection, so a
                        // retry after it reuses that connection.
                        connection.BeginTransaction();
                        try
                        {
                            _initializer.CheckForRepair(new SqliteDatabaseTransactionConnection(connection));
                            connection.Commit();
                        }
                        catch (Exception ex)
                        {
                            connection.Rollback();
                            _eventTracker.Error(ex);
                            throw;
                        }

                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Waits for the semaphore, gets or builds the connection and awaits act. If act throws a
        /// SQLiteException that CheckError accepts, it fetches the connection again (a new one
        /// after corruption, the same one after a table repair) and runs act once more. A second
        /// failure propagates. The semaphore is released in finally, and only once it has been
        /// acquired.
        /// </summary>
        private async Task<T> LockAsync<T>(Func<SqliteDbConnection, Task<T>> act, CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            SqliteDbConnection con = null;
            try
            {
                con = await GetOrInitializeConnectionAsync(cancellationToken).ConfigureAwait(false);
                return await act(con).ConfigureAwait(false);
            }
            catch (SQLiteException ex)
            {
                // A null con means the failure came from initialization, which has already made
                // its own attempts, so the exception is rethrown.
                if (con != null && CheckError(con, ex))
                {
                    con = await GetOrInitializeConnectionAsync(cancellationToken).ConfigureAwait(false);
                    return await act(con).ConfigureAwait(false);
                }

                throw;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Same flow as the async overload, but for a synchronous delegate that returns a value.
        /// </summary>
        private async Task<T> LockAsync<T>(Func<SqliteDbConnection, T> act, CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            SqliteDbConnection con = null;
            try
            {
                con = await GetOrInitializeConnectionAsync(cancellationToken).ConfigureAwait(false);
                return act(con);
            }
            catch (SQLiteException ex)
            {
                if (con != null && CheckError(con, ex))
                {
                    con = await GetOrInitializeConnectionAsync(cancellationToken).ConfigureAwait(false);
                    return act(con);
                }

                throw;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Same flow again, for a delegate that returns nothing.
        /// </summary>
        private async Task LockAsync(Action<SqliteDbConnection> act, CancellationToken cancellationToken)
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            SqliteDbConnection con = null;
            try
            {
                con = await GetOrInitializeConnectionAsync(cancellationToken).ConfigureAwait(false);
                act(con);
            }
            catch (SQLiteException ex)
            {
                if (con != null && CheckError(con, ex))
                {
                    con = await GetOrInitializeConnectionAsync(cancellationToken).ConfigureAwait(false);
                    act(con);
                    return;
                }

                throw;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        #endregion Private methods

        #region Public methods

        public Task<T> ExecuteScalarAsync<T>(string sql, CancellationToken cancellationToken)
        {
            // The delegate returns a Task, so the awaiting LockAsync overload is used.
            return LockAsync(cnn => cnn.ExecuteScalarAsync<T>(sql, cancellationToken), cancellationToken);
        }

        public Task<List<T>> QueryAsync<T>(string sql, CancellationToken cancellationToken) where T : new()
        {
            return LockAsync(cnn => cnn.QueryAsync<T>(sql, cancellationToken), cancellationToken);
        }

        public Task RunInTransactionAsync(Action<IDatabaseTransactionConnection> action, CancellationToken cancellationToken)
        {
            // Task.Run moves the synchronous transaction work onto the thread pool. The action is
            // committed only if it finishes. If it throws, the transaction is rolled back, logged
            // and rethrown. If the error is a recoverable SQLiteException, LockAsync runs the
            // action again in a new transaction, so the action must tolerate running twice.
            return Task.Run(() => LockAsync(cnn =>
            {
                cnn.BeginTransaction();
                try
                {
                    action(new SqliteDatabaseTransactionConnection(cnn));
                    cnn.Commit();
                }
                catch (Exception ex)
                {
                    cnn.Rollback();
                    _eventTracker.Error(ex);
                    throw;
                }
            }, cancellationToken),
            cancellationToken);
        }

        public Task<T> GetOneAsync<T>(CancellationToken cancellationToken) where T : class, new()
        {
            // FirstOrDefault yields null when the table is empty.
            return Task.Run(() => LockAsync(cnn => cnn.Table<T>().FirstOrDefault(), cancellationToken),
                cancellationToken);
        }

        public Task<T> GetAsync<T>(Expression<Func<T, bool>> expression, CancellationToken cancellationToken) where T : class, new()
        {
            return Task.Run(() => LockAsync(cnn => cnn.Find(expression), cancellationToken),
                cancellationToken);
        }

        public Task<List<T>> GetAllAsync<T>(CancellationToken cancellationToken) where T : new()
        {
            return Task.Run(() => LockAsync(cnn => cnn.Table<T>().ToList(), cancellationToken),
                cancellationToken);
        }

        public Task<List<T>> GetAllAsync<T>(Expression<Func<T, bool>> expression, CancellationToken cancellationToken) where T : class, new()
        {
            // The expression is passed to the connection's table query rather than compiled, so it
            // is limited to what the query can handle.
            return Task.Run(() => LockAsync(cnn => cnn.Table<T>().Where(expression).ToList(), cancellationToken),
                cancellationToken);
        }

        public Task<int> GetCountAsync<T>(Expression<Func<T, bool>> expression, CancellationToken cancellationToken) where T : class, new()
        {
            return Task.Run(() => LockAsync(cnn => cnn.Table<T>().Count(expression), cancellationToken),
                cancellationToken);
        }

        /// <summary>
        /// Inside a single transaction, empties every table whose entity info is not marked
        /// KeepTableAlive. The tables themselves remain. If any DELETE fails, all of them are
        /// rolled back.
        /// </summary>
        public Task CleanWeakDataAsync(CancellationToken cancellationToken)
        {
            return RunInTransactionAsync(cnn =>
            {
                var infos = _entityManager.GetEntityInfos();
                foreach (var info in infos)
                {
                    if (info.KeepTableAlive)
                    {
                        continue;
                    }

                    // The table name comes from entity metadata and is joined directly into the
                    // SQL text.
                    cnn.Execute("DELETE FROM " + info.TableName);
                }
            }, cancellationToken);
        }

        #endregion Public methods
    }
}
