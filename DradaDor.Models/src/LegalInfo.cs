/*
 * The URL and version of one legal document.
 */
namespace DradaDor.Models
{
    public class LegalInfo
    {
        public string Url { get; set; }

        public string Version { get; set; }
    }
}
