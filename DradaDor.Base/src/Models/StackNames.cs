namespace DradaDor.Base.Models
{
    /// <summary>
    /// Navigation keys of the screens that are pushed onto a page's stack.
    /// </summary>
    public static class StackNames
    {
        public const string AddCard = "AddCard";
        public const string NotificationList = "NotificationList";
        public const string NotificationDetails = "NotificationDetails";
    }
}
