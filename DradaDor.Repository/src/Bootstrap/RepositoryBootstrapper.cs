/*
 * Adds the repository layer's registrations to the container when the module bootstraps. The base
 * module's registrations come first, then the cache, the SQLite infrastructure and the
 * repositories. Repositories that keep data in memory, the configuration repository and the
 * infrastructure go through RegisterSingleton. The other SQLite repositories go through
 * RegisterTransient.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Core.AddCard;
using DradaDor.Repository.Core.BalanceDetails;
using DradaDor.Repository.Core.BlockAndReplace;
using DradaDor.Repository.Core.Cards;
using DradaDor.Repository.Core.CreateAccount;
using DradaDor.Repository.Core.InboxNotifications;
using DradaDor.Repository.Core.Products;
using DradaDor.Repository.Core.Referentials;
using DradaDor.Repository.Core.RemoteConfiguration;
using DradaDor.Repository.Core.Transactions;
using DradaDor.Repository.Core.WalletCard;

namespace DradaDor.Repository.Bootstrap
{
    public abstract class RepositoryBootstrapper : ModuleBootstrapperBase
    {
        public override void RegisterServices(IContainer container)
        {
            // The base registrations run before this module's own, so later registrations here are
            // added on top of whatever the base set up.
            base.RegisterServices(container);

            RegisterExtraServices(container);
            RegisterSqlite(container);
            RegisterRepositories(container);
        }

        private static void RegisterExtraServices(IContainer container)
        {
            // One cache registration for the whole module; its entries live only in process memory
            // and are lost on restart.
            container.RegisterSingleton<ICacheManager, MemoryCacheManager>();
        }

        private static void RegisterSqlite(IContainer container)
        {
            // Connection, initializer, entity manager and migration factory are all registered as
            // singletons.
            container.RegisterSingleton<IDatabaseConnection, SqliteDatabaseConnection>();
            container.RegisterSingleton<ISqliteDatabaseInitializer, SqliteDatabaseInitializer>();
            container.RegisterSingleton<IEntityManager, EntityManager>();
            container.RegisterSingleton<ISqliteMigrationFactory, SqliteMigrationFactory>();
        }

        private static void RegisterRepositories(IContainer container)
        {
            // Fully qualified because this interface lives in the Base services namespace, which
            // is not imported here.
            container.RegisterTransient<DradaDor.Base.Services.Core.IProductsRepository, SqliteProductsRepository>();
            container.RegisterTransient<IUnEncryptedSqliteCardRepository, UnEncryptedSqliteCardRepository>();
            // In-memory repositories are registered as singletons, as their data exists only
            // inside the instance.
            container.RegisterSingleton<IReferentialsInMemoryRepository, ReferentialsInMemoryRepository>();
            container.RegisterTransient<ISqliteCardRepository, SqliteCardRepository>();
            container.RegisterTransient<ISqliteTransactionRepository, SqliteTransactionRepository>();
            container.RegisterTransient<ISqliteBalanceRepository, SqliteBalanceDetailRepository>();
            container.RegisterSingleton<IAddCardInMemoryRepository, AddCardInMemoryRepository>();
            container.RegisterSingleton<ICreateAccountInMemoryRepository, CreateAccountInMemoryRepository>();
            container.RegisterTransient<ISqliteWalletCardRepository, SqliteWalletCardRepository>();
            // This is the only SQLite-backed repository registered as a singleton; the others here
            // are transient.
            container.RegisterSingleton<ISqliteConfigurationRepository, SqliteConfigurationRepository>();
            container.RegisterSingleton<IBlockAndReplaceInMemoryRepository, BlockAndReplaceInMemoryRepository>();
            container.RegisterTransient<ISqliteInboxNotificationsRepository, SqliteInboxNotificationsRepository>();
        }
    }
}
