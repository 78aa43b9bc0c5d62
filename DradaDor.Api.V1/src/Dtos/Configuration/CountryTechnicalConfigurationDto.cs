using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using DradaDor.Models.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Technical configuration dto for each country
    /// </summary>
    public class CountryTechnicalConfigurationDto
    {
        /// <summary>
        /// Gets or sets the minimum version required for the application
        /// </summary>
        [JsonProperty("MinimumApplicationVersion")]
        public string MinimumApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets the timeout after which an error should be raised (in seconds)
        /// </summary>
        [JsonProperty("TimeoutInSeconds")]
        public double TimeoutInSeconds { get; set; }

        /// <summary>
        /// Gets or sets the list of features available for this country
        /// </summary>
        [JsonProperty("Features")]
        public List<Feature> Features { get; set; }

        /// <summary>
        /// Gets or sets the authentication settings
        /// </summary>
        [JsonProperty("Authentication")]
        public AuthenticationConfigurationDto Authentication { get; set; }

        /// <summary>
        /// Gets or sets api's configuration for endpoints used for external benefit challenges
        /// </summary>
        [JsonProperty("ChallengeApi")]
        public BenefitsApiConfigurationDto ChallengeApi { get; set; }

        /// <summary>
        /// Gets or sets api's configuration for endpoints providing external benefits and its actions
        /// </summary>
        [JsonProperty("BenefitsApi")]
        public BenefitsApiConfigurationDto BenefitsApi { get; set; }

        /// <summary>
        /// Gets or sets the merchant emv api.
        /// </summary>
        [JsonProperty("MerchantEmvApi")]
        public BenefitsApiConfigurationDto MerchantEmvApi { get; set; }

        /// <summary>
        /// Gets or sets the configuration for Google Places Api
        /// </summary>
        [JsonProperty("GooglePlacesApi")]
        public GooglePlacesApiConfigurationDto GooglePlacesPlacesApi { get; set; }

        /// <summary>
        /// Gets or sets the configuration for create account process step flows
        /// </summary>
        [JsonProperty("CreateAccount")]
        public WizardConfigurationDto CreateAccount { get; set; }

        /// <summary>
        /// Gets or sets the wallet configuration
        /// </summary>
        [JsonProperty("Wallet")]
        public WalletConfigurationDto Wallet { get; set; }

        /// <summary>
        /// Gets or sets the url to Privacy Policy
        /// </summary>
        [JsonProperty("PrivacyPolicy")]
        public string PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets urls to documents containing Legals (Privacy Policy, Terms and Conditons)
        /// </summary>
        [JsonProperty("Legals")]
        public LegalsConfigurationDto Legals { get; set; }

        /// <summary>
        /// Gets or sets the list of deeplinking actions available for this country
        /// </summary>
        [JsonProperty("DeepLinkingActions")]
        public List<DeepLinkingActionType> DeepLinkingActions { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the reset password process
        /// </summary>
        [JsonProperty("ResetPassword")]
        public ResetPasswordConfigurationDto ResetPassword { get; set; }

        /// <summary>
        /// Gets or sets legal information regarding the controller of personal data
        /// </summary>
        [JsonProperty("DataControllerInformation")]
        public DataControllerInformationDto DataControllerInformation { get; set; }
    }
}
