using DradaDor.Models.IdentityProof;

namespace DradaDor.Models
{
    public class RequestChangeEmail
    {
        public string NewEmail { get; set; }

        public PasswordIdentityProof IdentityProof { get; set; }
    }
}
