/*
 * One disposable schema migration step: asynchronous preparation first, then synchronous changes
 * applied on a transaction connection.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base.Sqlite
{
    public interface ISqliteMigration : IDisposable
    {
        Task InitializeAsync(CancellationToken cancellationToken);

        void Migrate(IDatabaseTransactionConnection connection);
    }
}
