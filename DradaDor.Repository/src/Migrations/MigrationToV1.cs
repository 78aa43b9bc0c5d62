/*
 * Adds a ContactLessType column to WalletCard if it is missing and then sets every existing row to
 * the device's contactless type: Nfc on iOS, Hce otherwise.
 */
using DradaDor.Base.Essentials;
using DradaDor.Models.Enums;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV1 : SqliteMigrationBase
    {
        private readonly IDeviceInfo _deviceInfo;

        public MigrationToV1(IDeviceInfo deviceInfo)
        {
            _deviceInfo = deviceInfo;
        }
        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            ContactLessPayment contactLessType = _deviceInfo.IsIos ? ContactLessPayment.Nfc : ContactLessPayment.Hce;

            int columnCount = connection.ExecuteScalar<int>("SELECT count(*) FROM (PRAGMA_table_info('WalletCard')) WHERE name = 'ContactLessType'");

            if (columnCount == 0)
            {
                // Add contactless type column to the table with a default value
                connection.Execute($"ALTER TABLE WalletCard ADD COLUMN ContactLessType INTEGER NOT NULL DEFAULT({(int)ContactLessPayment.None});");
                // The ALTER first gives existing rows the None default, and this update then sets
                // all of them to the device value; rows inserted later without a value keep None.
                connection.Execute($"UPDATE WalletCard SET ContactLessType = {(int)contactLessType}");
            }
        }
    }
}
