using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Models
{
    /// <summary>
    /// One channel of an opt-in and whether the user subscribed through it.
    /// </summary>
    public class OptInChannel
    {
        public OptInChannelType Type { get; set; }

        public bool IsSubscribed { get; set; }
    }
}
