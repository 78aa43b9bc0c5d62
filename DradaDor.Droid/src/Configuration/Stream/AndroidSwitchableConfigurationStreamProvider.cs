/*
 * A concrete merged provider whose path-format hooks always return null, so MergeStreams hands
 * back the base technical and features streams without opening any overlay file. It keeps the
 * switch manager from its factory and reads its environment on each format request.
 */
using System.Threading.Tasks;
using DradaDor.Base.Configuration.State;

namespace DradaDor.Droid.Configuration.Stream;
public class AndroidSwitchableConfigurationStreamProvider : AndroidMergedConfigurationStreamProvider
{
    private const string TechnicalStagingPathFormat = "{0}_technical.staging.json";

    private const string FeaturesStagingPathFormat = "{0}_features.staging.json";

    private const string TechnicalUatPathFormat = "{0}_technical.uat.json";
    private const string FeaturesUatPathFormat = "{0}_features.uat.json";

    private readonly IConfigurationSwitchManager _configurationSwitchManager;

    public AndroidSwitchableConfigurationStreamProvider(IConfigurationSwitchManager configurationSwitchManager)
    {
        _configurationSwitchManager = configurationSwitchManager;
    }

    protected override Task<string> GetFeaturesConfigurationPathFormatAsync()
    {
        _ = _configurationSwitchManager.GetEnvironment();

        // A null format fails the blank check in MergeStreams, so no merge takes place.
        return Task.FromResult<string>(null);
    }

    protected override Task<string> GetTechnicalConfigurationPathFormatAsync()
    {
        _ = _configurationSwitchManager.GetEnvironment();

        return Task.FromResult<string>(null);
    }
}
