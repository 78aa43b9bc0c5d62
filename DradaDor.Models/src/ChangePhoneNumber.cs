/*
 * Carries the validation code that confirms a change of phone number.
 */
namespace DradaDor.Models
{
    public class ChangePhoneNumber
    {
        public string ValidationCode { get; set; }
    }
}
