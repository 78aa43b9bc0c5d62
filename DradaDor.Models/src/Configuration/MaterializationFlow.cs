using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the materialization flow of a card
    /// </summary>
    public class MaterializationFlow
    {
        /// <summary>
        /// Gets or sets the materialization strategy type
        /// </summary>
        public MaterializationStrategyType Type { get; set; }

        /// <summary>
        /// Gets or sets the autoconnect target
        /// </summary>
        public string AutoconnectTarget { get; set; }
    }
}
