namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the authentication configuration
    /// </summary>
    public class AuthenticationConfiguration
    {
        /// <summary>
        /// Gets or sets the URI of the authentication endpoint
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the client (application) to be authenticated
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the secret of the client
        /// </summary>
        public string ClientSecret { get; set; }

        /// <summary>
        /// Gets or sets the tenant GUID, owner of the client
        /// </summary>
        public string Tenant { get; set; }

        /// <summary>
        /// Gets or sets the prompt type
        /// </summary>
        public string Prompt { get; set; }

        /// <summary>
        /// Gets or sets the display type
        /// </summary>
        public string Display { get; set; }

        /// <summary>
        /// Gets or sets the low access scope
        /// </summary>
        public string[] LowScopes { get; set; }

        /// <summary>
        /// Gets or sets the high access scope
        /// </summary>
        public string[] HighScopes { get; set; }

        /// <summary>
        /// Gets or sets the current scope
        /// </summary>
        public string[] Scope { get; set; }

        /// <summary>
        /// Gets or sets the callback URI called by the authentication endpoint when the user has finished
        /// (or abort) the authentication process
        /// </summary>
        public string RedirectUri { get; set; }

        /// <summary>
        /// Gets or sets the token configuration
        /// </summary>
        public TokenConfiguration Token { get; set; }

        /// <summary>
        /// Gets or sets the authentication autoconnect targets
        /// </summary>
        public AutoconnectTarget[] AutoconnectTargets { get; set; }
    }
}
