/*
 * Declares database setup on a transaction connection: bringing the schema to the current version,
 * and rechecking entity tables through CheckForRepair.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base.Sqlite
{
    public interface ISqliteDatabaseInitializer
    {
        Task InitDatabaseAsync(IDatabaseTransactionConnection databaseConnection, CancellationToken cancellationToken);

        void CheckForRepair(IDatabaseTransactionConnection connection);
    }
}
