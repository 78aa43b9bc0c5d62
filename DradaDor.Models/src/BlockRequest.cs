/*
 * A block request with its reason and the form factor of the replacement.
 */
namespace DradaDor.Models
{
    public class BlockRequest
    {
        public string Reason { get; set; }

        public string ReplacementFormFactor { get; set; }
    }
}
