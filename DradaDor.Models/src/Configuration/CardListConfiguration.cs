using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the card list screen configuration
    /// </summary>
    public class CardListConfiguration
    {
        /// <summary>
        /// Gets or sets the card identifier for displaying in the card list screen
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S2953:Types should not be overridden inappropriately",
            Justification = "The get is different from the default")]
        public IList<CardIdentifiers> DisplayedIdentifiers { get; set; }
    }
}
