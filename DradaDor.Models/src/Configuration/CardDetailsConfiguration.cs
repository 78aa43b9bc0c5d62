using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the card details screen configuration
    /// </summary>
    public class CardDetailsConfiguration
    {
        /// <summary>
        /// Gets or sets the card identifier for displaying in the card details screen
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S2953:Types should not be overridden inappropriately",
            Justification = "The get is different from the default")]
        public IList<CardIdentifiers> DisplayedIdentifiers { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the discover availability is based on whether the outlet map is empty
        /// or not.
        /// Otherwise, it's considered to be unavailable.
        /// </summary>
        public bool DiscoverAvailabilityBasedOnOutletMap { get; set; }
    }
}
