/*
 * Builds the full path of the SQLite database file by reading the global configuration and placing
 * its configured file name under the local application data folder.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Services.Storage;

namespace DradaDor.Droid.Storage
{
    public class SqliteDatabasePathProvider : ISqliteDatabasePathProvider
    {
        private readonly IGlobalConfigurationManager _globalConfigurationManager;

        public SqliteDatabasePathProvider(IGlobalConfigurationManager globalConfigurationManager)
        {
            _globalConfigurationManager = globalConfigurationManager;
        }

        public async Task<string> GetDatabasePathAsync(CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the rest of the method continue off the caller's context,
            // which is fine since nothing UI-bound follows.
            var globalConfiguration = await _globalConfigurationManager.GetAsync(cancellationToken).ConfigureAwait(false);

            var databasePath = globalConfiguration.SqliteDatabase;

            // If the configured value is already an absolute path, Path.Combine returns it as is
            // rather than nesting it under the data folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), databasePath);
        }
    }
}
