using DradaDor.Models.IdentityProof;

namespace DradaDor.Models
{
    /// <summary>
    /// Asks to change the user's e-mail, proven by the password.
    /// </summary>
    public class RequestChangeEmail
    {
        public string NewEmail { get; set; }
        public PasswordIdentityProof IdentityProof { get; set; }
    }
}
