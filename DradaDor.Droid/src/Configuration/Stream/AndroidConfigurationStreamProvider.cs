using System.Threading;
using System.Threading.Tasks;
using Android.App;
using DradaDor.Base.Configuration.Stream;

namespace DradaDor.Droid.Configuration.Stream;

/// <summary>
/// Opens the embedded configuration files from the application assets: the global configuration
/// and, per country, "{prefix}_technical.json" and "{prefix}_features.json" with the prefix
/// lowercased, as the overlay formats of the subclasses are.
/// </summary>
public abstract class AndroidConfigurationStreamProvider : IConfigurationStreamProvider
{
    private const string GlobalConfigurationPath = "global.json";

    private const string TechnicalConfigurationPathFormat = "{0}_technical.json";

    private const string FeaturesConfigurationPathFormat = "{0}_features.json";

    /// <summary>
    /// Returns null when the asset does not exist, so an absent file reads as no configuration.
    /// </summary>
    protected System.IO.Stream Open(string path)
    {
        try
        {
            return Application.Context.Assets.Open(path);
        }
        catch (Java.IO.FileNotFoundException)
        {
            return null;
        }
    }

    public virtual Task<System.IO.Stream> GetGlobalConfigurationStreamAsync(CancellationToken cancellationToken)
    {
        return Task.FromResult(Open(GlobalConfigurationPath));
    }

    public virtual Task<System.IO.Stream> GetFeaturesCountryConfigurationStreamAsync(string filePrefix, CancellationToken cancellationToken)
    {
        return Task.FromResult(Open(string.Format(FeaturesConfigurationPathFormat, filePrefix?.ToLowerInvariant())));
    }

    public virtual Task<System.IO.Stream> GetTechnicalCountryConfigurationStreamAsync(string filePrefix, CancellationToken cancellationToken)
    {
        return Task.FromResult(Open(string.Format(TechnicalConfigurationPathFormat, filePrefix?.ToLowerInvariant())));
    }

    /// <summary>
    /// The streams are handed to and disposed by the caller; the shared asset manager stays open.
    /// </summary>
    public void Dispose()
    {
    }
}
