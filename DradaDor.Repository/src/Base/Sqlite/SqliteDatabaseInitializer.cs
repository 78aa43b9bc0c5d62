using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Base.Sqlite
{
    public class SqliteDatabaseInitializer : ISqliteDatabaseInitializer
    {
        private readonly ISqliteMigrationFactory _migrationFactory;
        private readonly IEntityManager _entityManager;

        public SqliteDatabaseInitializer(ISqliteMigrationFactory migrationFactory, IEntityManager entityManager)
        {
            _migrationFactory = migrationFactory;
            _entityManager = entityManager;
        }

        public Task InitDatabaseAsync(IDatabaseTransactionConnection databaseConnection, CancellationToken cancellationToken)
        {
            // SQLite reports user_version as 0 until it is set, so both empty databases and
            // databases with tables but no recorded version reach the last branch.
            int oldVersion = databaseConnection.GetSchemaVersion();

            // A stored version higher than the factory's also lands in the middle branch, where
            // the migration loop then runs zero times.
            if (oldVersion == _migrationFactory.SchemaVersion)
            {
                return Task.CompletedTask;
            }
            else if (oldVersion > 0)
            {
                return MigrationToNewVersionAsync(databaseConnection, oldVersion, cancellationToken);
            }
            else
            {
                // A version of 0 or below means either an empty file or tables without a recorded
                // version; MigrateFromOldVersionOrCreateAsync tells these apart.
                return MigrateFromOldVersionOrCreateAsync(databaseConnection, oldVersion, cancellationToken);
            }
        }

        public void CheckForRepair(IDatabaseTransactionConnection connection)
        {
            // Repair reuses the same patch as unversioned databases. Missing keep-alive tables are
            // created, and every other entity table is dropped and rebuilt, losing its rows.
            FinalDbPatch(connection);
        }

        private async Task MigrateFromOldVersionOrCreateAsync(IDatabaseTransactionConnection cnn, int oldVersion, CancellationToken cancellationToken)
        {
            // Any user table present means existing data. The entity tables are patched first,
            // then migrations run from oldVersion + 1, which is 1 when no version was stored.
            if (ValidateDatabaseIsNewOrOld(cnn))
            {
                FinalDbPatch(cnn);
                await MigrationToNewVersionAsync(cnn, oldVersion, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                // An empty database skips migrations entirely, because CreateNewDatabase stamps
                // the target version directly.
                CreateNewDatabase(cnn);
            }
        }

        private bool ValidateDatabaseIsNewOrOld(IDatabaseTransactionConnection databaseConnection)
        {
            // Counts only tables whose names do not start with sqlite; views, indexes and triggers
            // are not counted.
            string sqlQuery = "SELECT count(rowid) FROM sqlite_master WHERE type = 'table' And name Not Like 'sqlite_%'";

            int oldTablesCount = databaseConnection.ExecuteScalar<int>(sqlQuery);
            return oldTablesCount > 0;
        }

        private bool CheckTableExists(IDatabaseTransactionConnection databaseConnection, string tableName)
        {
            string sqlQuery = "SELECT count(rowid) FROM sqlite_master WHERE type = 'table' And name = ?";

            // The table name is passed as a bound parameter rather than spliced into the SQL.
            int tableExists = databaseConnection.ExecuteScalar<int>(sqlQuery, tableName);
            return tableExists > 0;
        }

        private void FinalDbPatch(IDatabaseTransactionConnection cnn)
        {
            EntityInfo[] entityInfos = _entityManager.GetEntityInfos();

            foreach (EntityInfo entityInfo in entityInfos)
            {
                // Keep-alive entities keep their rows; only a missing table is created for them.
                if (entityInfo.KeepTableAlive)
                {
                    // created if not exist
                    if (!CheckTableExists(cnn, entityInfo.TableName))
                        CreateEntityTable(cnn, entityInfo);
                }
                else
                {
                    // Uses the same TableName_INSERT and TableName_UPDATE naming that
                    // CreateEntityTable gives its triggers.
                    cnn.Execute("DROP TRIGGER IF EXISTS " + entityInfo.TableName + "_INSERT");
                    cnn.Execute("DROP TRIGGER IF EXISTS " + entityInfo.TableName + "_UPDATE");
                    // Dropping the table discards all its rows, so the recreated table starts
                    // empty.
                    cnn.Execute("DROP TABLE IF EXISTS " + entityInfo.TableName);
                    CreateEntityTable(cnn, entityInfo);
                }
            }
        }

        private void CreateNewDatabase(IDatabaseTransactionConnection cnn)
        {
            EntityInfo[] entityInfos = _entityManager.GetEntityInfos();

            foreach (EntityInfo entityInfo in entityInfos)
            {
                CreateEntityTable(cnn, entityInfo);
            }

            // Set only after every table exists, so on the next run InitDatabaseAsync finds the
            // versions equal and does nothing.
            cnn.SetSchemaVersion(_migrationFactory.SchemaVersion);
        }

        private static void CreateEntityTable(IDatabaseTransactionConnection connection, EntityInfo entityInfo)
        {
            // Tables are created from the entity type's mapping; entities without last-update
            // support need nothing more.
            connection.CreateTable(entityInfo.EntityType);

            if (!entityInfo.IsLastUpdateSupport)
            {
                return;
            }

            // The mapping supplies the actual table and primary-key names used in the trigger SQL.
            TableInfo tableInfo = connection.GetTableInfo(entityInfo.EntityType);

            // The WHEN clause lets any update that changes IsValid, such as setting it to 0, stand
            // untouched. Every other update of a row stamps its LastUpdate with CURRENT_TIMESTAMP,
            // which SQLite gives as UTC text, and sets IsValid back to 1.
            string sqlTrigger = $@"
                CREATE TRIGGER IF NOT EXISTS {tableInfo.TableName}_{"UPDATE"}
                    AFTER {"UPDATE"}
                    ON {tableInfo.TableName}
                    FOR EACH ROW
                    {"WHEN OLD.IsValid == NEW.IsValid"}
                BEGIN
                    UPDATE {tableInfo.TableName} SET LastUpdate = CURRENT_TIMESTAMP, IsValid = 1 WHERE {tableInfo.PrimaryKey} = NEW.{tableInfo.PrimaryKey};
                END";
            connection.Execute(sqlTrigger);

            // The INSERT trigger has no condition, so every new row gets a LastUpdate stamp and
            // IsValid = 1 whatever values were inserted.
            sqlTrigger = $@"
                CREATE TRIGGER IF NOT EXISTS {tableInfo.TableName}_{"INSERT"}
                    AFTER {"INSERT"}
                    ON {tableInfo.TableName}
                    FOR EACH ROW
                    {string.Empty}
                BEGIN
                    UPDATE {tableInfo.TableName} SET LastUpdate = CURRENT_TIMESTAMP, IsValid = 1 WHERE {tableInfo.PrimaryKey} = NEW.{tableInfo.PrimaryKey};
                END";
            connection.Execute(sqlTrigger);
        }

        private async Task MigrationToNewVersionAsync(IDatabaseTransactionConnection databaseConnection, int oldVersion, CancellationToken cancellationToken)
        {
            int newVersion = _migrationFactory.SchemaVersion;

            // Applies each version after the stored one up to the target in order; for example,
            // stored 2 and target 5 runs 3, then 4, then 5.
            for (int ver = oldVersion + 1; ver <= newVersion; ver++)
            {
                ISqliteMigration migration = _migrationFactory.Get(ver);

                // A version with no migration is skipped and does not update user_version itself.
                if (migration == null)
                {
                    continue;
                }

                // The migration is disposed after its step, including when InitializeAsync or
                // Migrate throws.
                using (migration)
                {
                    await migration.InitializeAsync(cancellationToken).ConfigureAwait(false);
                    migration.Migrate(databaseConnection);
                    // Recorded after each step, so user_version names the last migration that
                    // completed on this connection.
                    databaseConnection.SetSchemaVersion(ver);
                }
            }
        }
    }
}
