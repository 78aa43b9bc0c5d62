/*
 * Converts the environment selected by the switch manager into a string. Prod and Preprod each map
 * to a fixed value, and any other environment throws ArgumentOutOfRangeException.
 */
using System;

namespace DradaDor.Base.Configuration.State
{
    public class SwitchEnvironmentProvider : IEnvironmentProvider
    {
        private readonly IConfigurationSwitchManager _configurationSwitchManager;

        public SwitchEnvironmentProvider(IConfigurationSwitchManager configurationSwitchManager)
        {
            _configurationSwitchManager = configurationSwitchManager;
        }

        public string GetEnvironment()
        {
            var switchEnvironment = _configurationSwitchManager.GetEnvironment();

            return switchEnvironment switch
            {
                ApiEnvironment.Prod => string.Empty,
                ApiEnvironment.Preprod => "PPROD",
                _ => throw new ArgumentOutOfRangeException(nameof(switchEnvironment))
            };
        }
    }
}
