
namespace DradaDor.Models
{
    /// <summary>
    /// Asks for a one-time code sent to a new phone number.
    /// </summary>
    public class RequestOtpCode
    {
        public string PhoneNumber { get; set; }
    }
}
