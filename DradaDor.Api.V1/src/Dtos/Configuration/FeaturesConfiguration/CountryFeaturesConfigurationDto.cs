/*
 * Root of a country's features configuration. It ties together the feature list and one nested
 * settings object per area, such as cards, maps, contact or SMS payment. The constructor is the
 * only place that sets a non-default value.
 */
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class CountryFeaturesConfigurationDto
    {
        /// <summary>
        /// Enabled starts as true, so a configuration built through this constructor without an
        /// Enabled value counts as enabled; only an explicit false turns it off.
        /// </summary>
        public CountryFeaturesConfigurationDto()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }

        /// <summary>
        /// Null rather than empty when the key is absent, like every other reference-type property
        /// here.
        /// </summary>
        public List<Feature> Features { get; set; }
        
        public AmountDisplayConfigurationDto AmountDisplay { get; set; }

        public WizardConfigurationDto AddCard { get; set; }

        public MapsConfigurationDto Maps { get; set; }

        public List<MoreLinkConfigurationDto> MoreLinks { get; set; }

        public DealsLinkConfigurationDto Deals { get; set; }

        public NewsLinkConfigurationDto News { get; set; }

        public OutletsLinkConfigurationDto Outlets { get; set; }

        public VeltalixBenefitsLinkConfigurationDto VeltalixBenefits { get; set; }

        public CardSettingsConfigurationDto CardSettings { get; set; }

        public CardDetailsConfigurationDto CardDetails { get; set; }

        public CardListConfigurationDto CardList { get; set; }

        public CardsConfigurationDto Cards { get; set; }

        public List<PopinConfigurationDto> Popins { get; set; }

        public MyProfileConfigurationDto MyProfile { get; set; }

        public ScaConfigurationDto Sca { get; set; }

        public List<TutorialConfigurationDto> Tutorials { get; set; }

        /// <summary>
        /// A plain phone-number string, kept alongside the structured ContactUs settings.
        /// </summary>
        public string CustomerSupportPhoneNumber { get; set; }

        public ContactUsConfigurationDto ContactUs { get; set; }

        public BalanceDetailsConfigurationDto BalanceDetails { get; set; }

        public BannersConfigurationDto Banners { get; set; }

        public string DeleteAccountWarningsUrl { get; set; }
        public SmsPaymentConfigurationDto SmsPayment { get; set; }
        public SmsPaymentStatementsConfigurationDto SmsPaymentStatements { get; set; }
        public SmsPaymentAskForFundsConfigurationDto SmsPaymentAskForFunds { get; set; }
    }
}
