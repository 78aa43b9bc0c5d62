using System.Collections.Generic;

namespace DradaDor.Models.Outlet
{
    /// <summary>
    /// The places suggested for one keyword of an outlet search.
    /// </summary>
    public class DataSuggestion
    {
        public string MatchedKeyword { get; set; }

        public List<AffiliateSuggestion> AffiliateSuggestion { get; set; }
    }
}
