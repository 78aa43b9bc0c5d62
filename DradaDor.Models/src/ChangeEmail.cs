/*
 * Carries the validation code that confirms a change of email.
 */
namespace DradaDor.Models
{
    public class ChangeEmail
    {
        public string ValidationCode { get; set; }
    }
}
