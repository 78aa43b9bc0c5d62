/*
 * Encrypted pass data for digitization, with authentication data and an ephemeral public key.
 */
namespace DradaDor.Models
{
    public class DigitizationData
    {
        public string AuthenticationData { get; set; }

        public string EncryptedPassData { get; set; }

        public string EphemeralPublicKey { get; set; }
    }
}
