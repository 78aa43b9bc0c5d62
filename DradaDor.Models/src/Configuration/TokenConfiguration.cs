using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the session token configuration
    /// </summary>
    public class TokenConfiguration
    {
        /// <summary>
        /// Gets or sets the login grant type
        /// </summary>
        public string GrantType { get; set; }

        /// <summary>
        /// Gets or sets the refresh grant type
        /// </summary>
        public string RefreshGrantType { get; set; }

        /// <summary>
        /// Gets or sets the autoconnect grant type
        /// </summary>
        public string AutoconnectGrantType { get; set; }
    }
}
