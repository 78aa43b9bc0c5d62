using DradaDor.Models.Enums.CardActivation;
using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the activation flow of a card
    /// </summary>
    public class ActivationFlow
    {
        /// <summary>
        /// Gets or sets the activation type
        /// </summary>
        public ActivationType Type { get; set; }

        /// <summary>
        /// Gets or sets the shown settings when ActivationType is CardSettings
        /// </summary>
        public List<CardSettingsActivationOptions> CardSettingsOptions { get; set; }

        /// <summary>
        /// Gets or sets the autoconnect target to to navigate if ActivationType is Autoconnect
        /// </summary>
        public string AutoconnectTarget { get; set; }
    }
}
