namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Configuration dto for wallet
    /// </summary>
    public class WalletConfigurationDto
    {
        /// <summary>
        /// Gets or sets the provider id
        /// </summary>
        public string ProviderId { get; set; }

        /// <summary>
        /// Gets or sets the connection url
        /// </summary>
        public string ConnectionUrl { get; set; }

        /// <summary>
        /// Gets or sets the wallet application id
        /// </summary>
        public string WalletApplicationId { get; set; }
    }
}
