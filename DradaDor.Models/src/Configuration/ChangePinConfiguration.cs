using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the card pin change configuration
    /// </summary>
    public class ChangePinConfiguration
    {
        /// <summary>
        /// Gets or sets the encryption key used for encrypting a new pin
        /// </summary>
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Gets or sets the encryption strategy
        /// </summary>
        public EncryptionStrategy EncryptionStrategy { get; set; }
    }
}
