/*
 * A delivery platform's name, with links to its site and its logo.
 */
namespace DradaDor.Models
{
    public class DeliveryPlatform
    {
        public string Name { get; set; }

        public string Url { get; set; }

        public string UrlLogo { get; set; }
    }
}
