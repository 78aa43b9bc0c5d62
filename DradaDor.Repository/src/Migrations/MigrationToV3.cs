/*
 * Adds a DigitizationOn column to WalletCard when it is absent, storing the current UTC time as
 * DateTime ticks; if the column exists, it returns early.
 */
using System;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV3 : SqliteMigrationBase
    {
        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            int columnCount = connection.ExecuteScalar<int>("SELECT count(*) FROM (PRAGMA_table_info('WalletCard')) WHERE name = 'DigitizationOn'");

            if (columnCount != 0)
                return;

            // UtcNow is read twice, so the default for later inserts and the value given to
            // existing rows can differ by a few ticks; both are fixed numbers, not worked out
            // again on each insert.
            connection.Execute($"ALTER TABLE WalletCard ADD COLUMN DigitizationOn INTEGER NOT NULL DEFAULT({DateTime.UtcNow.Ticks});");
            connection.Execute($"UPDATE WalletCard SET DigitizationOn = {DateTime.UtcNow.Ticks}");
        }
    }
}
