using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    public class RequestAssociationVerificationData
    {
        public string Hint { get; set; }

        public AddCardChannelType Channel { get; set; }
    }
}
