using System.Collections.Generic;

namespace DradaDor.Models.Outlet
{
    /// <summary>
    /// Places suggested for a keyword the search matched.
    /// </summary>
    public class DataSuggestion
    {
        public string MatchedKeyword { get; set; }

        public List<AffiliateSuggestion> AffiliateSuggestion { get; set; }
    }
}
