namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing configuration of location
    /// </summary>
    public class LocationConfigurationDto
    {
        /// <summary>
        /// Gets or sets the latitudinal (N-S) meters
        /// </summary>
        public double DefaultLatitudinalMeters { get; set; }

        /// <summary>
        /// Gets or sets the longitudinal (E-W) meters
        /// </summary>
        public double DefaultLongitudinalMeters { get; set; }

        /// <summary>
        /// Gets or sets the latitudinal (N-S) meters
        /// </summary>
        public double CountryLatitudinalMeters { get; set; }

        /// <summary>
        /// Gets or sets the longitudinal (E-W) meters
        /// </summary>
        public double CountryLongitudinalMeters { get; set; }

        /// <summary>
        /// Gets or sets the country center
        /// </summary>
        public double CountryCenter { get; set; }

        /// <summary>
        /// Gets or sets the latitudinal (N-S) country center
        /// </summary>
        public double CountryLatitudinalCenter { get; set; }

        /// <summary>
        /// Gets or sets the longitudinal (E-W) country center
        /// </summary>
        public double CountryLongitudinalCenter { get; set; }
    }
}
