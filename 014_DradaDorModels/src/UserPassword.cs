
namespace DradaDor.Models
{
    /// <summary>
    /// A change of the user's password.
    /// </summary>
    public class UserPassword
    {
        public string CurrentPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
