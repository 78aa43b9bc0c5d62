namespace DradaDor.Models.IdentityProof
{
    /// <summary>
    /// Proves the user's identity with the password.
    /// </summary>
    public class PasswordIdentityProof
    {
        public ProofType ProofType { get; } = ProofType.Password;

        public string ProofData { get; }

        public PasswordIdentityProof(string password)
        {
            ProofData = password;
        }
    }
}
