namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Names of the tracked click events.
    /// </summary>
    public static class EventsConstants
    {
        public const string Confirm = "Confirm";
        public const string CreateAccountCheckYourEmail = "CreateAccountCheckYourEmail";
        public const string CreateAccountNext = "CreateAccountNext";
        public const string DeepLinkingResendEmailClicked = "DeepLinkingResendEmailClicked";
        public const string DeepLinkingResponseStartClicked = "DeepLinkingResponseStartClicked";
        public const string OngoingProcessDeepLinkingRedirect = "OngoingProcessDeepLinkingRedirect";
    }
}
