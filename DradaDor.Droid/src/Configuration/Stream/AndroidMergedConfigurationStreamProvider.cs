/*
 * Adds a second step to the base provider's technical and features configuration streams by
 * overlaying another JSON file whose path comes from a subclass-supplied format. Each public
 * override first awaits the base stream, then gets the matching path format and passes both to
 * MergeStreams. If the format is blank or the overlay file does not open, the base stream comes
 * back unchanged. Otherwise both files are parsed, merged and written into a new stream rewound to
 * its start.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Droid.Configuration.Stream;
public abstract class AndroidMergedConfigurationStreamProvider : AndroidConfigurationStreamProvider
{
    /// <summary>
    /// This is a format with a {0} placeholder for the lower-cased prefix, and returning null or
    /// whitespace turns merging off.
    /// </summary>
    protected abstract Task<string> GetTechnicalConfigurationPathFormatAsync();

    protected abstract Task<string> GetFeaturesConfigurationPathFormatAsync();

    private static JObject LoadFromFileStream(System.IO.Stream fileStream)
    {
        using StreamReader fileStreamReader = new StreamReader(fileStream);
        using JsonTextReader fileJsonTextReader = new JsonTextReader(fileStreamReader);

        var json = JObject.Load(fileJsonTextReader);

        return json;
    }

    /// <summary>
    /// Disposing the writer chain also closes the first MemoryStream, so its bytes are copied into
    /// a second stream that outlives the using blocks.
    /// </summary>
    private static System.IO.Stream WriteJObjectToStream(JToken json)
    {
        using MemoryStream stream = new MemoryStream();
        using StreamWriter writer = new StreamWriter(stream);
        using JsonTextWriter jsonWriter = new JsonTextWriter(writer);

        json.WriteTo(jsonWriter);
        // The flush pushes all buffered JSON into the stream before it is rewound and copied.
        jsonWriter.Flush();

        stream.Seek(0, SeekOrigin.Begin);

        var copiedStream = new MemoryStream();
        stream.CopyTo(copiedStream);

        copiedStream.Seek(0, SeekOrigin.Begin);
        return copiedStream;
    }

    private System.IO.Stream MergeStreams(System.IO.Stream fileStream, string pathFormat, string filePrefix)
    {
        if (string.IsNullOrWhiteSpace(pathFormat))
        {
            return fileStream;
        }

        // A null prefix formats as an empty string, and with prefix "AB" the format "{0}_x.json"
        // opens "ab_x.json".
        var completePath = string.Format(pathFormat, filePrefix?.ToLowerInvariant());

        using var countryJsonStream = this.Open(completePath);
        if (countryJsonStream == null)
        {
            return fileStream;
        }

        // The input stream is disposed only on this path, and when it is returned unchanged above
        // the caller keeps ownership.
        using (fileStream)
        {
            var countryConfigJson = LoadFromFileStream(countryJsonStream);
            var defaultConfigJson = LoadFromFileStream(fileStream);

            // Overlay values win and nested objects merge key by key, while arrays are replaced
            // whole, so {"a":1,"l":[1,2]} merged with {"l":[3]} gives {"a":1,"l":[3]}.
            defaultConfigJson.Merge(countryConfigJson, new JsonMergeSettings() { MergeArrayHandling = MergeArrayHandling.Replace });

            return WriteJObjectToStream(defaultConfigJson);
        }
    }

    private async Task<System.IO.Stream> GetFeaturesCountryMergeConfigurationStreamAsync(System.IO.Stream fileStream, string filePrefix)
    {
        var featuresConfigPathFormat = await GetFeaturesConfigurationPathFormatAsync().ConfigureAwait(false);

        return MergeStreams(fileStream, featuresConfigPathFormat, filePrefix);
    }

    private async Task<System.IO.Stream> GetTechnicalCountryMergeConfigurationStreamAsync(System.IO.Stream fileStream, string filePrefix)
    {
        var technicalConfigPathFormat = await GetTechnicalConfigurationPathFormatAsync().ConfigureAwait(false);

        return MergeStreams(fileStream, technicalConfigPathFormat, filePrefix);
    }

    public override async Task<System.IO.Stream> GetTechnicalCountryConfigurationStreamAsync(string filePrefix, CancellationToken cancellationToken)
    {
        var countryACInformationStream = await base.GetTechnicalCountryConfigurationStreamAsync(filePrefix, cancellationToken).ConfigureAwait(false);

        return await GetTechnicalCountryMergeConfigurationStreamAsync(countryACInformationStream, filePrefix).ConfigureAwait(false);
    }

    public override async Task<System.IO.Stream> GetFeaturesCountryConfigurationStreamAsync(string filePrefix, CancellationToken cancellationToken)
    {
        var countryFeaturesStream = await base.GetFeaturesCountryConfigurationStreamAsync(filePrefix, cancellationToken).ConfigureAwait(false);

        return await GetFeaturesCountryMergeConfigurationStreamAsync(countryFeaturesStream, filePrefix).ConfigureAwait(false);
    }
}
