using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    /// <summary>
    /// Where the code that verifies a card association was sent.
    /// </summary>
    public class RequestAssociationVerificationData
    {
        public string Hint { get; set; }
        public AddCardChannelType Channel { get; set; }
    }
}
