/*
 * Chooses, from the global configuration, the remote configuration entry that matches the
 * environment currently selected by the switch manager. Only the prod and preprod keys can be
 * selected.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Configuration.State
{
    public class SwitchableGlobalConfigurationProvider : GlobalConfigurationProvider
    {
        private const string Prod = "prod";
        private const string Preprod = "preprod";
        private const string Dev = "dev";
        private const string Stage = "stg";
        private const string Uat = "uat";
        private readonly IConfigurationSwitchManager _configurationSwitchManager;

        public SwitchableGlobalConfigurationProvider(IGlobalConfigurationManager globalConfigurationManager, IConfigurationSwitchManager configurationSwitchManager)
            : base(globalConfigurationManager)
        {
            _configurationSwitchManager = configurationSwitchManager;
        }

        /// <summary>
        /// Returns null when the global configuration or its RemoteConfigurations list is null.
        /// Otherwise it returns the first entry whose lowercased key matches the current
        /// environment. For example, with Preprod selected, entries keyed "PROD" and then "PreProd"
        /// yield the second one. If nothing matches, including for any environment other than Prod
        /// or Preprod, it throws ConfigurationException.
        /// </summary>
        public override async Task<RemoteConfiguration> GetRemoteConfigurationAsync(CancellationToken cancellationToken)
        {
            var globalConfiguration = await GetGlobalConfigurationAsync(cancellationToken).ConfigureAwait(false);

            if (globalConfiguration?.RemoteConfigurations == null)
            {
                return null;
            }

            var switchEnvironment = _configurationSwitchManager.GetEnvironment();

            foreach (var remoteConfiguration in globalConfiguration.RemoteConfigurations)
            {
                // Keys are lowercased with the invariant culture, so matching ignores case
                // regardless of the device culture.
                switch (remoteConfiguration.Key.ToLowerInvariant())
                {
                    case Prod when switchEnvironment == ApiEnvironment.Prod:
                        return remoteConfiguration;
                    case Preprod when switchEnvironment == ApiEnvironment.Preprod:
                        return remoteConfiguration;
                }
            }

            throw new ConfigurationException("No valid configuration for current environment");
        }
    }
}
