namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    /// <summary>
    /// A DTO that describes the position of a rectangle that represents the bounding of a country.
    /// </summary>
    public partial class TerritoryBoundingBoxDto
    {
        /// <summary>
        /// Gets or sets the northern latitude of the rectangle.
        /// </summary>
        public float NorthEastLatitude { get; set; }

        /// <summary>
        /// Gets or sets the eastern longitude of the rectangle.
        /// </summary>
        public float NorthEastLongitude { get; set; }

        /// <summary>
        /// Gets or sets the southern latitude of the rectangle.
        /// </summary>
        public float SouthWestLatitude { get; set; }

        /// <summary>
        /// Gets or sets the western longitude of the rectangle.
        /// </summary>
        public float SouthWestLongitude { get; set; }
    }
}
