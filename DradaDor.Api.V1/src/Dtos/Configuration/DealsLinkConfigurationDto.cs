using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing all information to navigate to deals link.
    /// <para>Missing Settings: None</para>
    /// <para>Remote Fetching: None</para>
    /// <para>Account-Dependent: No</para>
    /// </summary>
    public class DealsLinkConfigurationDto
    {
        /// <summary>
        /// Gets or sets the strategy for deals link (Native, InAppBrowser or ExternalBrowser)
        /// </summary>
        [JsonProperty]
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the target url for autoconnect of InAppBrowserStrategy and ExternalBrowserStrategy of the DealsLinkStrategy
        /// </summary>
        [JsonProperty]
        public string AutoconnectTarget { get; set; }

        /// <summary>
        /// Gets or sets the authentification strategy for deals link.
        /// </summary>
        [JsonProperty]
        public string BrowserAuthentificationStrategy { get; set; }
    }
}
