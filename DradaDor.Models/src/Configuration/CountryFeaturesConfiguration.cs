using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the country configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S109:Magic number should not be used",
        Justification = "True is the obvious value to use")]
    public class CountryFeaturesConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryFeaturesConfiguration"/> class
        /// </summary>
        public CountryFeaturesConfiguration()
        {
            // Defaults to enabled, so a country stays enabled unless the configuration explicitly
            // sets Enabled to false. A deserializer that runs this constructor keeps true when the
            // field is absent. Every other property has no default and stays null when omitted, so
            // callers must handle null sections, lists and strings.
            Enabled = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this country is enabled
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a list of features to enable for this country
        /// </summary>
        public List<Feature> Features { get; set; }

        /// <summary>
        /// Gets or sets the amount display configuration
        /// </summary>
        public AmountDisplayConfiguration AmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets the add card configuration
        /// </summary>
        public WizardConfiguration AddCard { get; set; }

        /// <summary>
        /// Gets or sets the configuration of the maps
        /// </summary>
        public MapsConfiguration Maps { get; set; }

        /// <summary>
        /// Gets or sets the more information links
        /// </summary>
        public List<MoreLinkConfiguration> MoreLinks { get; set; }

        /// <summary>
        /// Gets or sets the home deals link configuration
        /// </summary>
        public DealsLinkConfiguration Deals { get; set; }

        /// <summary>
        /// Gets or sets the news link configuration
        /// </summary>
        public NewsLinkConfiguration News { get; set; }

        /// <summary>
        /// Gets or sets the outlets link configuration
        /// </summary>
        public OutletsLinkConfiguration Outlets { get; set; }

        /// <summary>
        /// Gets or sets the veltalix benefits link configuration
        /// </summary>
        public VeltalixBenefitsLinkConfiguration VeltalixBenefits { get; set; }

        /// <summary>
        /// Gets or sets the card's settings configuration
        /// </summary>
        public CardSettingsConfiguration CardSettings { get; set; }

        /// <summary>
        /// Gets or sets card details modal's configuration
        /// </summary>
        public CardDetailsConfiguration CardDetails { get; set; }

        /// <summary>
        /// Gets or sets card list configuration
        /// </summary>
        public CardListConfiguration CardList { get; set; }

        /// <summary>
        /// Gets or sets the configuration of the cards
        /// </summary>
        public CardsConfiguration Cards { get; set; }

        /// <summary>
        /// Gets or sets popins configuration
        /// </summary>
        public List<PopinConfiguration> Popins { get; set; }

        /// <summary>
        /// Gets or sets my profile configuration
        /// </summary>
        public MyProfileConfiguration MyProfile { get; set; }

        /// <summary>
        /// Gets or sets SCA configuration
        /// </summary>
        public ScaConfiguration Sca { get; set; }

        /// <summary>
        /// Gets or sets tutorial configuration
        /// </summary>
        public List<TutorialConfiguration> Tutorials { get; set; }

        /// <summary>
        /// Gets or sets the dialed number for the customer services
        /// </summary>
        public string CustomerSupportPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the password policy configuration
        /// </summary>
        public PasswordSettingsConfiguration PasswordSettings { get; set; }

        /// <summary>
        /// Gets or sets the ContactUs configuration
        /// </summary>
        public ContactUsConfiguration ContactUs { get; set; }

        /// <summary>
        /// Gets or sets the balance details configuration
        /// </summary>
        public BalanceDetailsConfiguration BalanceDetails { get; set; }

        /// <summary>
        /// Gets or sets the banners configuration
        /// </summary>
        public BannersConfiguration Banners { get; set; }

        /// <summary>
        /// Gets or sets Delete Account Terms And Condition Warning configuration
        /// </summary>
        public string DeleteAccountWarningsUrl { get; set; }

        /// <summary>
        /// Gets or sets the sms payment configuration from bottomsheet
        /// </summary>
        public SmsPaymentConfiguration SmsPayment { get; set; }

        /// <summary>
        /// Gets or sets the sms payment configuration page
        /// </summary>
        public SmsPaymentStatementsConfiguration SmsPaymentStatements { get; set; }

        /// <summary>
        /// Gets or sets the sms payment configuration page for the ask for funds.
        /// </summary>
        public SmsPaymentAskForFundsConfiguration SmsPaymentAskForFunds { get; set; }
    }
}
