/*
 * Describes a card to add: its reference and class, whether it is virtual, and its association
 * status.
 */
namespace DradaDor.Models
{
    public class AddCardData
    {
        public string Reference { get; set; }

        public string Class { get; set; }

        public bool IsVirtual { get; set; }

        public Association Association { get; set; }
    }
}
