using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies an API endpoint configuration
    /// </summary>
    public class ApiConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiConfiguration"/> class
        /// </summary>
        public ApiConfiguration() => ApiVersion = 0;

        /// <summary>
        /// Gets or sets the URI of the API
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets a value indicating how long the cache is available when the API performs GET requests
        /// </summary>
        public int CardCacheTimeOut { get; set; }

        /// <summary>
        /// Gets or sets the HTTP headers to add to each API request
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Gets or sets the country specific accept language
        /// </summary>
        public string AcceptLanguage { get; set; }

        /// <summary>
        /// Gets or sets the version number to be specified in the URL (default: 0)
        /// </summary>
        public int ApiVersion { get; set; }
    }
}
