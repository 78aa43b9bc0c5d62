/*
 * Creates configuration stream providers. Each Create call returns a new switchable provider that
 * shares the one switch manager given to the constructor.
 */
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Configuration.Stream;

namespace DradaDor.Droid.Configuration.Stream;

public class AndroidConfigurationStreamProviderFactory : IConfigurationStreamProviderFactory
{
    private readonly IConfigurationSwitchManager _configurationSwitchManager;

    public AndroidConfigurationStreamProviderFactory(IConfigurationSwitchManager configurationSwitchManager)
    {
        _configurationSwitchManager = configurationSwitchManager;
    }

    /// <summary>
    /// Nothing is cached, so every call gives the caller a fresh provider instance.
    /// </summary>
    public IConfigurationStreamProvider Create()
    {
        return new AndroidSwitchableConfigurationStreamProvider(_configurationSwitchManager);
    }
}
