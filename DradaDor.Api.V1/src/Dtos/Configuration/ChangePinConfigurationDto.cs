using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Change pin configurations properties
    /// </summary>
    public class ChangePinConfigurationDto
    {
        /// <summary>
        /// Gets or sets the encryption key
        /// </summary>
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the encryption strategy
        /// </summary>
        public EncryptionStrategy EncryptionStrategy { get; set; }
    }
}
