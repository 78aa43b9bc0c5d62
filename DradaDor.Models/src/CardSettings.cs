/*
 * Per-card flags and values that decide which card actions and fields are shown or enabled:
 * notifications, PIN reveal and change, temporary and permanent blocking, deletion, activation,
 * renewal, card reveal, materialization and usage information. It also carries the provider
 * support number, the renewal fee and eligibility, the activation type and design info.
 */
using DradaDor.Models.Enums;
using CardActivation = DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Models
{
    public class CardSettings
    {
        public bool NotificationFieldDisplayed { get; set; }

        public bool NotificationsEnabled { get; set; }

        public bool RevealPinDisplayed { get; set; }

        public bool ChangePinDisplayed { get; set; }

        public bool BlockCardTemporarilyDisplayed { get; set; }

        /// <summary>
        /// The current blocked state, kept apart from BlockCardTemporarilyDisplayed, which only
        /// controls whether the option is shown.
        /// </summary>
        public bool BlockedTemporarily { get; set; }

        public bool BlockPermanentlyDisplayed { get; set; }

        public bool CanBeDeleted { get; set; }

        public bool CanBeActivated { get; set; }

        public bool RenewCardFieldDisplayed { get; set; }

        public bool RenewCardFieldEnabled { get; set; }

        public string ProviderSupportNumber { get; set; }

        public CardRenewalFee CardRenewalFee { get; set; }

        public CardRenewalEligibilityType CardRenewalEligibility { get; set; }

        public CardActivation.ActivationType ActivationType { get; set; }

        public bool CardRevealDisplayed { get; set; }

        public MaterializationStrategyType MaterializationStrategy { get; set; }

        public bool CanBeMaterialized { get; set; }

        public CardRenewalFormFactorEligibility CardRenewalFormFactorEligibility { get; set; }

        public CardDesignInfo CardDesignInfo { get; set; }

        public bool CardUsageInformationDisplayed { get; set; }
    }
}
