using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the country configuration
    /// </summary>
    public class CountryTechnicalConfiguration
    {
        /// <summary>
        /// Gets or sets the minimum version number of this application for this country
        /// </summary>
        public Version MinimumApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets the API timeout
        /// </summary>
        public double TimeoutInSeconds { get; set; }

        /// <summary>
        /// Gets or sets a list of features to enable for this country
        /// </summary>
        public List<Feature> Features { get; set; }

        /// <summary>
        /// Gets or sets the authentication configuration
        /// </summary>
        public AuthenticationConfiguration Authentication { get; set; }

        /// <summary>
        /// Gets or sets the challenge API configuration
        /// </summary>
        public ApiConfiguration ChallengeApi { get; set; }

        /// <summary>
        /// Gets or sets the base configurations for each special endpoint API
        /// </summary>
        public IDictionary<EndpointApiBase, ApiConfiguration> ApiBases { get; set; }

        /// <summary>
        /// Gets or sets the benefits API configuration
        /// </summary>
        public ApiConfiguration BenefitsApi { get; set; }

        /// <summary>
        /// Gets or sets the merchant Google Pay API configuration
        /// </summary>
        public ApiConfiguration MerchantEmvApi { get; set; }

        /// <summary>
        /// Gets or sets the google places API configuration
        /// </summary>
        public GooglePlacesApiConfiguration GooglePlacesApi { get; set; }

        /// <summary>
        /// Gets or sets the configuration of the Account Creation
        /// </summary>
        public WizardConfiguration CreateAccount { get; set; }

        /// <summary>
        /// Gets or sets the wallet configuration
        /// </summary>
        public WalletConfiguration Wallet { get; set; }

        /// <summary>
        /// Gets or sets the white label's privacy policy
        /// </summary>
        [SuppressMessage("Maintainability", "CA1056:URI-like properties should not be strings", Justification = "Backwards compatibility")]
        public string PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the legals configuration
        /// </summary>
        public LegalsConfiguration Legals { get; set; }

        /// <summary>
        /// Gets or sets the deep linking actions
        /// </summary>
        public List<DeepLinkingActionType> DeepLinkingActions { get; set; }

        /// <summary>
        /// Gets or sets the reset password configuration
        /// </summary>
        public ResetPasswordConfiguration ResetPassword { get; set; }

        /// <summary>
        /// Gets or sets the data controller config
        /// </summary>
        public DataControllerInformationConfiguration DataControllerInformation { get; set; }
    }
}
