using DradaDor.Repository.Base;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV7 : SqliteMigrationBase
    {
        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            // Add ApplicationVersion to Configuration
            int columnCount = connection.ExecuteScalar<int>("SELECT count(*) FROM (PRAGMA_table_info('Configuration')) WHERE name = 'ApplicationVersion'");

            if (columnCount != 0)
                return;

            // Without a default, existing rows hold null here until something writes a version.
            connection.Execute($"ALTER TABLE Configuration ADD COLUMN ApplicationVersion VARCHAR;");
        }
    }
}
