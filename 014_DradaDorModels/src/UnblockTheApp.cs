
namespace DradaDor.Models
{
    /// <summary>
    /// Asks for the code that unblocks the app, sent on the given channel.
    /// </summary>
    public class UnblockTheApp
    {
        public ChannelType Channel { get; set; }
    }
}
