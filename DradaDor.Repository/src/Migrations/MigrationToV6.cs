using DradaDor.Repository.Base;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV6 : SqliteMigrationBase
    {
        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            // Add ServerTimestamp to Configuration
            int columnCount = connection.ExecuteScalar<int>("SELECT count(*) FROM (PRAGMA_table_info('Configuration')) WHERE name = 'ServerTimestamp'");

            if (columnCount != 0)
                return;

            // No default is given, so existing rows read null, as the long? property expects.
            connection.Execute($"ALTER TABLE Configuration ADD COLUMN ServerTimestamp BIGINT;");
        }
    }
}
