/*
 * Holds the global configuration, reads it from the configuration reader and never asks for a
 * reload.
 */
namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Configuration.Exceptions;
    using global::DradaDor.Base.Configuration.Reader;
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Models.Configuration;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class GlobalConfigurationManager : ConfigurationManagerBase<GlobalConfiguration>, IGlobalConfigurationManager
    {
        /// <summary>
        /// Keeps the last read result; once it is non-null it survives Cleanup, so the base reads
        /// again after Cleanup but gets this same object without calling the reader.
        /// </summary>
        private GlobalConfiguration? _cachedConfigurationManager;

        public GlobalConfigurationManager(IConfigurationReader configurationReader) : base(configurationReader)
        {
        }

        protected override async Task<GlobalConfiguration?> ReadConfigurationAsync(ConfigurationSource source, CancellationToken cancellationToken)
        {
            // Return cached configuration if available
            if (_cachedConfigurationManager != null)
            {
                return _cachedConfigurationManager;
            }

            var configuration = await Reader.ReadGlobalConfigurationAsync(cancellationToken);
            return _cachedConfigurationManager = configuration;
        }

        protected override Task<bool> IsConfigurationReloadNeededAsync(CancellationToken cancellationToken)
        {
            // Always false, so the base reads only when no value is held.
            return Task.FromResult(false);
        }

        protected override void CheckConfigurationConsistency()
        {
            if (Configuration == null)
            {
                // Runs after each read, so a null reader result fails here with this message
                // inside InitializeAsync rather than at the null check in GetAsync.
                throw new ConfigurationException("Configuration should not be null", null);
            }
        }
    }
}
