using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;
using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the Maps configuration.
    /// </summary>
    /// <remarks>Supposed to be used for loading the right maps tiles in Prep or Prod.</remarks>
    public class MapsConfiguration
    {
        /// <summary>
        /// Gets or sets a list of country bounding boxes.
        /// </summary>
        /// <remarks>Multiple bounding boxes are supported to use them for example for archipelagos.</remarks>
        public List<TerritoryBoundingBox> CountryBoundingBoxes { get; set; }

        /// <summary>
        /// Gets or sets the default filtering strategy for the affiliate map results.
        /// </summary>
        public FilterStrategy FilterStrategy { get; set; }

        /// <summary>
        /// Gets or sets the affiliate external product stragey for the affiliate map results.
        /// </summary>
        public AffiliateProductStrategy AffiliateProductStrategy { get; set; }

        /// <summary>
        /// Gets or sets the minimum search radius.
        /// </summary>
        public int MinSearchRadiusInMeters { get; set; }

        /// <summary>
        /// Gets or sets the maximum search radius.
        /// </summary>
        public int MaxSearchRadiusInMeters { get; set; }

        /// <summary>
        /// Gets or sets the affiliates API strategy for the affiliate map results.
        /// </summary>
        public AffiliatesApiStrategy AffiliatesApiStrategy { get; set; }
    }
}
