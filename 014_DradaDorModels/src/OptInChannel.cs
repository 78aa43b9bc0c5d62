using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Models
{
    /// <summary>
    /// One channel of an opt-in and whether the user subscribed to it.
    /// </summary>
    public class OptInChannel
    {
        public OptInChannelType Type { get; set; }
        public bool IsSubscribed { get; set; }
    }
}
