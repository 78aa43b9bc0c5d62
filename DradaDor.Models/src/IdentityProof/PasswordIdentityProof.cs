namespace DradaDor.Models.IdentityProof
{
    /// <summary>
    /// Proves the user's identity with the account password, for sensitive changes.
    /// </summary>
    public class PasswordIdentityProof
    {
        public PasswordIdentityProof(string password)
        {
            ProofData = password;
        }

        public ProofType ProofType => ProofType.Password;

        public string ProofData { get; }
    }
}
