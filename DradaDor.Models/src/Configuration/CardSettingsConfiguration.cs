using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the configuration settings for a card
    /// </summary>
    public class CardSettingsConfiguration
    {
        /// <summary>
        /// Gets or sets the list of settings sections
        /// </summary>
        public IList<CardSettingsSectionConfiguration> Sections { get; set; }

        /// <summary>
        /// Gets or sets the card identifier for displaying in the card settings screen
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S2953:Types should not be overridden inappropriately",
            Justification = "The get is different from the default")]
        public IList<CardIdentifiers> DisplayedIdentifiers { get; set; }
    }

    /// <summary>
    /// Class containing configuration for individual cards settings such as label and type.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// The setting that shows a wallet's details in card settings: whether the card is its
        /// default payment card. Each wallet reads it under its own name.
        /// </summary>
        public const CardSettingsType EpayDetails = CardSettingsType.SetDefaultPaymentCard;

        public const CardSettingsType GooglePayDetails = CardSettingsType.SetDefaultPaymentCard;

        /// <summary>
        /// Gets or sets type of the card setting
        /// </summary>
        public CardSettingsType Type { get; set; }

        /// <summary>
        /// Gets or sets value of whether the setting should have a web flow
        /// </summary>
        public bool WebFlow { get; set; }
    }

    /// <summary>
    /// Class containing configuration for individual card settings section.
    /// </summary>
    public class CardSettingsSectionConfiguration
    {
        /// <summary>
        /// Gets or sets the card setting category
        /// </summary>
        public CardSettingsCategory Category { get; set; }

        /// <summary>
        /// Gets or sets the card setting type
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S2953:Types should not be overridden inappropriately",
            Justification = "The get is different from the default")]
        public IList<Settings> Settings { get; set; }
    }
}
