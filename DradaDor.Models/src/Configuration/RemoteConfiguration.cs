using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the remote configuration.
    /// </summary>
    /// <remarks>Its purpose is to enable 3rd party config providers that cannot fit
    /// the expected schema of the <see cref="CoreConfiguration"/> class.</remarks>
    public class RemoteConfiguration
    {
        /// <summary>
        /// Gets or sets the key for this configuration.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the URI of the configuration to download.
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets the application ID used in the query string.
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// Gets or sets the application version used in the query string.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets a dictionary of headers to send with the request.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
    }
}
