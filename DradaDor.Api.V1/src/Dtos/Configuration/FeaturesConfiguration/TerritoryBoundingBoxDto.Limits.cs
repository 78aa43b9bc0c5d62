/*
 * Adds to the partial class the latitude and longitude limits of a territory bounding box, plus a
 * main-box flag; nothing here keeps each minimum below its maximum.
 */
namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public partial class TerritoryBoundingBoxDto
    {
        public bool IsMain { get; set; }
        public double MinimumLatitude { get; set; }
        public double MaximumLatitude { get; set; }
        public double MinimumLongitude { get; set; }
        public double MaximumLongitude { get; set; }
    }
}
