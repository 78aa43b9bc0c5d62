using DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Configuration parameters for the global map experience on the veltalixsolutions perimeter
    /// </summary>
    /// <remarks>
    /// <para>Remote Fetching: Veltalix Solutions use only</para>
    /// </remarks>
    public class MapsConfigurationDto
    {
        /// <summary>
        /// Gets or sets the list of bounding boxes defining the country boundaries
        /// </summary>
        [JsonProperty]
        public List<TerritoryBoundingBoxDto> CountryBoundingBoxes { get; set; }

        /// <summary>
        /// Gets or sets the minimum search radius in meters.
        /// If the value sent is invalid, then the default value of 1000 is replaced
        /// Mandatory only if FilterStrategy is PartnerResult
        /// </summary>
        [JsonProperty]
        public int MinSearchRadiusInMeters { get; set; }

        /// <summary>
        /// Gets or sets the maximum search radius in meters.
        /// If the value sent is invalid, then the default value of 100000 is replaced
        /// Mandatory only if FilterStrategy is PartnerResult
        /// </summary>
        [JsonProperty]
        public int MaxSearchRadiusInMeters { get; set; }

        /// <summary>
        /// Gets or sets the FilterStrategy that specifies if the search is from Affiliates API Partner Api Strategy (PartnerResult) or Affiliates API Veltalix Api Strategy (VeltalixResult) or Product (ProductResult)
        /// </summary>
        [JsonProperty]
        public string FilterStrategy { get; set; }

        /// <summary>
        /// Gets or sets the Partner Api Strategy that specifies if Merchant filter will be Category (AffiliateCategoryId) or Attribute (AffiliateAttributeId) when FilterStrategy is PartnerResult
        /// </summary>
        [JsonProperty]
        public string AffiliateProductStrategy { get; set; }

        /// <summary>
        /// Gets or sets the AffiliatesApi Strategy that specifies if Merchant filter will be Classification or Category or Activity or Sector when FilterStrategy is VeltalixResult
        /// </summary>
        [JsonProperty]
        public string AffiliatesApiStrategy { get; set; }
    }
}
