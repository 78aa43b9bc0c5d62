/*
 * Carries the client inbox secret used for notifications.
 */
namespace DradaDor.Models
{
    public class Notification
    {
        public string ClientInboxSecret { get; set; }
    }
}
