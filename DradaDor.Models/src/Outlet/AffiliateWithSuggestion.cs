using System.Collections.Generic;

namespace DradaDor.Models.Outlet
{
    public class AffiliateWithSuggestion
    {
        public List<Affiliate> Affiliate { get; set; }

        public List<DataSuggestion> AffiliateSuggestion { get; set; }
    }
}
