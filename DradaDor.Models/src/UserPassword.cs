namespace DradaDor.Models
{
    public class UserPassword
    {
        public string CurrentPassword { get; set; }

        public string NewPassword { get; set; }
    }
}
