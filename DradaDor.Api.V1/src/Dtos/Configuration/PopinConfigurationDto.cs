using DradaDor.Models.Configuration;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing popin configuration
    /// </summary>
    public class PopinConfigurationDto
    {
        /// <summary>
        /// Gets or sets the priority of popin
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets the type of popin
        /// </summary>
        public PopinType Type { get; set; }

        /// <summary>
        /// Gets or sets the group of popin
        /// </summary>
        public PopinGroup Group { get; set; }

        /// <summary>
        /// Gets or sets the maximum openings for rate and feedback popin
        /// </summary>
        public int MaximumOpenings { get; set; }

        /// <summary>
        /// Gets or sets the minimum openings for rate and feedback popin
        /// </summary>
        public int MinimumOpenings { get; set; }

        /// <summary>
        /// Gets or sets the minimum days for rate and feedback popin
        /// </summary>
        public int MinimumDays { get; set; }

        /// <summary>
        /// Gets or sets the snooze period for rate and feedback popin
        /// </summary>
        public int SnoozePeriod { get; set; }

        /// <summary>
        /// Gets or sets the condition type for popup
        /// </summary>
        /// <example>
        /// Touch, Secret
        /// </example>
        public PopinConditionType? ConditionType { get; set; }
    }
}
