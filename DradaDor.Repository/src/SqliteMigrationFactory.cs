/*
 * Supplies schema migrations by version. SchemaVersion reports 8 as the current schema, and Get
 * builds a new migration for a version from 1 to 8, passing device info to the V1 and V2 steps and
 * the encryption service to V4. Any other version, such as 0 or 9, yields null.
 */
using DradaDor.Base.Essentials;
using DradaDor.Base.Security;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Migrations;

namespace DradaDor.Repository
{
    public class SqliteMigrationFactory : ISqliteMigrationFactory
    {
        private readonly IDeviceInfo _deviceInfo;
        private readonly IEncryptService _encryptService;

        public SqliteMigrationFactory(
            IDeviceInfo deviceInfo,
            IEncryptService encryptService)
        {
            _deviceInfo = deviceInfo;
            _encryptService = encryptService;
        }

        /// <summary>
        /// Equals the highest version Get handles, so adding a step means raising this value and
        /// adding a case.
        /// </summary>
        public int SchemaVersion => 8;

        public ISqliteMigration Get(int version)
        {
            // Each call builds a new instance, so the caller owns it, including disposable ones
            // such as MigrationToV4.
            return version switch
            {
                1 => new MigrationToV1(_deviceInfo),
                2 => new MigrationToV2(_deviceInfo),
                3 => new MigrationToV3(),
                4 => new MigrationToV4(_encryptService),
                5 => new MigrationToV5(),
                6 => new MigrationToV6(),
                7 => new MigrationToV7(),
                8 => new MigrationToV8(),
                _ => null
            };
        }
    }
}
