using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base.Sqlite;

namespace DradaDor.Repository.Base
{
    /// <summary>
    /// Migration step with nothing to prepare and nothing to release; steps override what they
    /// need.
    /// </summary>
    public abstract class SqliteMigrationBase : ISqliteMigration
    {
        public virtual Task InitializeAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        public abstract void Migrate(IDatabaseTransactionConnection connection);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
