namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Event names sent to the event trackers.
    /// </summary>
    public static class EventTrackingNames
    {
        public const string SetUpWallet = "SetUpWallet";
        public const string PaymentMandatoryLockingSecurity = "PaymentMandatoryLockingSecurity";
    }
}
