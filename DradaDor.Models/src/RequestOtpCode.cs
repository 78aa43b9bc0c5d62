namespace DradaDor.Models
{
    public class RequestOtpCode
    {
        public string PhoneNumber { get; set; }
    }
}
