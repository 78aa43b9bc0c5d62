namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Represent the target of the autoconnect.
    /// </summary>
    public class AutoconnectTarget
    {
        /// <summary>
        /// Gets or sets the Id of the target, to be provided when wanting to autoconnect to the target
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the target URL
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the target SignIn query parameter name, contains the user token.
        /// </summary>
        public string TokenQueryParameterName { get; set; }
    }
}
