/*
 * A URI paired with a flag telling whether autoconnect is required.
 */
namespace DradaDor.Models
{
    public class AutoconnectUriData
    {
        public string Uri { get; set; }

        public bool AutoconnectRequired { get; set; }
    }
}
