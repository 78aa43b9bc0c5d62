namespace DradaDor.Models
{
    public class UnblockTheApp
    {
        public ChannelType Channel { get; set; }
    }
}
