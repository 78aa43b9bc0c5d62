/*
 * A card to add, identified by class and reference, with a verification code.
 */
namespace DradaDor.Models
{
    public class CardToAdd
    {
        public string Class { get; set; }

        public string Reference { get; set; }

        public string VerificationCode { get; set; }
    }
}
