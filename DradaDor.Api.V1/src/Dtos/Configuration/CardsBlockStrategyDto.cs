using DradaDor.Models.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing configuration for Block Card strategy
    /// </summary>
    public class CardsBlockStrategyDto
    {
        /// <summary>
        /// Gets or sets block card strategy type
        /// </summary>
        [JsonProperty]
        public CardsBlockType Type { get; set; }

        /// <summary>
        /// Gets or sets CallNumber in case of Type = Call
        /// </summary>
        [JsonProperty]
        public string CallNumber { get; set; }

        /// <summary>
        /// Gets or sets custom info text key. In case this is not filled, we must use default value
        /// </summary>
        [JsonProperty]
        public string CustomInfoTextKey { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we need to display an extra message asking for replacement, when users are not allowed to replace current card after it's blocked.
        /// </summary>
        [JsonProperty]
        public bool DisplayRequestConfirmation { get; set; }

        /// <summary>
        /// Gets or sets a list of states in which it is allowed to block a card. If the list is missing, it will allow blocking for all states, otherwise only for eligible states.
        /// </summary>
        [JsonProperty]
        public List<CardRenewalEligibilityType> EligibleStates { get; set; }

        /// <summary>
        /// Gets or sets content Type of the terms and conditions making reference to replacement conditions when blocking a card.
        /// </summary>
        [JsonProperty]
        public ComplementariesContentType ReplacementTermsContentType { get; set; }
    }
}
