namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the SCA configuration
    /// </summary>
    public class ScaConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether the SCA is mandatory or not
        /// </summary>
        public bool? IsScaMandatory { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether InApp challenges are available.
        /// If changed from true to false, then challenges will fallback to the native mobile application.
        /// Otherwise, challenges will be directed to the browser
        /// </summary>
        public bool? IsInAppChallengeAvailable { get; set; }
    }
}
