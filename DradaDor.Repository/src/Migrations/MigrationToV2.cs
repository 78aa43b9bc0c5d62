/*
 * Rebuilds WalletCard so that Id is a NOT NULL integer primary key and the pair CardReference,
 * ContactLessType is UNIQUE. Migrate first stamps every row with the device's contactless type. It
 * then runs the scripted steps: copy, drop, recreate and reinsert.
 */
using DradaDor.Base.Essentials;
using DradaDor.Models.Enums;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV2 : SqliteMigrationBase
    {
        /// <summary>
        /// Foreign-key enforcement is off while the table is dropped and recreated, and back on at
        /// the end. Id is missing from the INSERT column list, so copied rows get new Ids from
        /// SQLite. Two rows with the same CardReference would break the UNIQUE constraint at the
        /// INSERT, because the earlier update gave every row the same ContactLessType. Each
        /// statement ends with ';', the separator passed to ExecuteMultipleSql.
        /// </summary>
        private const string MigrationCommands = @"
PRAGMA foreign_keys = 0;

CREATE TABLE sqlitestudio_temp_table AS SELECT *
                                          FROM WalletCard;

DROP TABLE WalletCard;

CREATE TABLE WalletCard (
    Id                     INTEGER PRIMARY KEY
                                   NOT NULL,
    CardReference          VARCHAR NOT NULL,
    User                   VARCHAR NOT NULL,
    DigitalCardId          VARCHAR,
    TokenizedCardId        VARCHAR,
    DigitizationCardStatus INTEGER,
    IsPaymentDefaultCard   INTEGER,
    CardStatus             INTEGER,
    ContactLessType        INTEGER NOT NULL,
    CONSTRAINT UniqueWalletKey UNIQUE (
        CardReference,
        ContactLessType
    )
);

INSERT INTO WalletCard (
                           CardReference,
                           User,
                           DigitalCardId,
                           TokenizedCardId,
                           DigitizationCardStatus,
                           IsPaymentDefaultCard,
                           CardStatus,
                           ContactLessType
                       )
                       SELECT CardReference,
                              User,
                              DigitalCardId,
                              TokenizedCardId,
                              DigitizationCardStatus,
                              IsPaymentDefaultCard,
                              CardStatus,
                              ContactLessType
                         FROM sqlitestudio_temp_table;

DROP TABLE sqlitestudio_temp_table;

PRAGMA foreign_keys = 1;
";

        private readonly IDeviceInfo _deviceInfo;

        public MigrationToV2(IDeviceInfo deviceInfo)
        {
            _deviceInfo = deviceInfo;
        }

        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            ContactLessPayment contactLessType = _deviceInfo.IsIos ? ContactLessPayment.Nfc : ContactLessPayment.Hce;
            // Runs before the rebuild, so the NOT NULL ContactLessType column of the new table
            // gets a value from every copied row, e.g. Hce for all rows on a non-iOS device.
            connection.Execute($"UPDATE WalletCard SET ContactLessType = {(int)contactLessType}");
            connection.ExecuteMultipleSql(MigrationCommands, ";");
        }
    }
}
