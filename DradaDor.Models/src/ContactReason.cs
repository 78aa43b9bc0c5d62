/*
 * A reason for contacting, with its reference, display label and hint.
 */
namespace DradaDor.Models
{
    public class ContactReason
    {
        public string Reference { get; set; }

        public string Label { get; set; }

        public string Hint { get; set; }
    }
}
