namespace DradaDor.Base.Services.Configuration.Resources
{
    /// <summary>
    /// Names of lists as the analytics events report them.
    /// </summary>
    public static class ListRef
    {
        public const string PendingOnlinePaymentsList = "PendingOnlinePaymentsList";
    }
}
