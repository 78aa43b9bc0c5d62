using System.Collections.Generic;

namespace DradaDor.Models.Outlet
{
    /// <summary>
    /// The outlets found by a search, with the places suggested for its keywords.
    /// </summary>
    public class AffiliateWithSuggestion
    {
        public List<Affiliate> Affiliate { get; set; }

        public List<DataSuggestion> AffiliateSuggestion { get; set; }
    }
}
