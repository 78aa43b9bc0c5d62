/*
 * A reference value paired with the authority it belongs to.
 */
namespace DradaDor.Models
{
    public class Identifier
    {
        public string Reference { get; set; }

        public string Authority { get; set; }
    }
}
