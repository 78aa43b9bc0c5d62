namespace DradaDor.Models
{
    /// <summary>
    /// Represents the channel type
    /// </summary>
    public enum ChannelType
    {
        /// <summary>
        /// Email
        /// </summary>
        Email,

        /// <summary>
        /// Sms
        /// </summary>
        Sms,
    }
}
