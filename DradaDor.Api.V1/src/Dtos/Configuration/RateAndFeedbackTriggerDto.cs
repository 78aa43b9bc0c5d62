using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing configuration for the rate and feedback popin trigger
    /// </summary>
    public class RateAndFeedbackTriggerDto
    {
        /// <summary>
        /// Gets or sets the maximum openings for rate and feedback popin
        /// </summary>
        public int NoPreviousRatingMaximumOpenings { get; set; }

        /// <summary>
        /// Gets or sets the minimum openings for rate and feedback popin
        /// </summary>
        public int NoPreviousRatingMinimumOpenings { get; set; }

        /// <summary>
        /// Gets or sets the minimum days for rate and feedback popin
        /// </summary>
        public int NoPreviousRatingMinimumDays { get; set; }

        /// <summary>
        /// Gets or sets the snooze period for rate and feedback popin
        /// </summary>
        public int SnoozePeriod { get; set; }
    }
}
