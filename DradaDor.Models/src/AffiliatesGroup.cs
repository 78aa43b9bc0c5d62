/*
 * One page of affiliate results with its coordinates, radius, page index and query, a flag for
 * further pages, and suggestions.
 */
using System.Collections.Generic;
using DradaDor.Models.Outlet;

namespace DradaDor.Models
{
    public class AffiliatesGroup
    {
        public Coordinates InitialCoordinates { get; set; }

        public Distance Radius { get; set; }

        public int PageIndex { get; set; }

        public bool HasMoreAffiliatesToLoad { get; set; }

        public List<Affiliate> Affiliates { get; set; }

        public List<DataSuggestion> AffiliateSuggestion { get; set; }

        public string SearchQuery { get; set; }
    }
}
