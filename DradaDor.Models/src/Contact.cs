/*
 * A named contact with the phone number to reach it.
 */
namespace DradaDor.Models
{
    public class Contact
    {
        public string Name { get; set; }

        public string PhoneNumber { get; set; }
    }
}
