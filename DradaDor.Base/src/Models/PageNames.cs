namespace DradaDor.Base.Models
{
    /// <summary>
    /// Navigation keys of the pages that navigation starts from.
    /// </summary>
    public static class PageNames
    {
        public const string HomePage = "HomePage";
    }
}
