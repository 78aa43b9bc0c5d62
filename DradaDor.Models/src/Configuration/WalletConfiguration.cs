namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the wallet configuration
    /// </summary>
    public class WalletConfiguration
    {
        /// <summary>
        /// Gets or sets the provider id
        /// </summary>
        public string ProviderId { get; set; }

        /// <summary>
        /// Gets or sets the connection URL
        /// </summary>
        public string ConnectionUrl { get; set; }

        /// <summary>
        /// Gets or sets the wallet application id
        /// </summary>
        public string WalletApplicationId { get; set; }
    }
}
