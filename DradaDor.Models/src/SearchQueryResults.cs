namespace DradaDor.Models
{
    /// <summary>
    /// Merchants found for one search text.
    /// </summary>
    public class SearchQueryResults
    {
        public string Query { get; set; }

        public AffiliatesGroup Results { get; set; }
    }
}
