using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Object containing the data used for Remote Configuration
    /// </summary>
    /// <typeparam name="T">refers to T</typeparam>
    public class RemoteConfigurationDataDto<T>
        where T : class
    {
        /// <summary>
        /// Gets or sets the app id for which the configuration is valid
        /// </summary>
        [JsonProperty("app_id")]
        public string AppId { get; set; }

        /// <summary>
        /// Gets or sets the country code for which the configuration is valid
        /// </summary>
        [JsonProperty("country_code")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the os code for which the configuration is valid
        /// </summary>
        [JsonProperty("os_code")]
        public string OsCode { get; set; }

        /// <summary>
        /// Gets or sets the type for which the configuration is valid
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the configuration object itself
        /// </summary>
        [JsonProperty("configuration")]
        public T Configuration { get; set; }

        /// <summary>
        /// Gets or sets the scheme version of the configuration response
        /// </summary>
        [JsonProperty("schema_version")]
        public int SchemaVersion { get; set; }

        /// <summary>
        /// Gets or sets the id of remote configuration
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a timestamp of response
        /// </summary>
        [JsonProperty("timestamp")]
        public long Timestamp { get; set; }
    }
}
