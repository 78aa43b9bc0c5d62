namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Page names used both as navigation destinations and as tracked page names.
    /// </summary>
    public static class PageKeys
    {
        public const string ChoosePassword = "ChoosePassword";
        public const string DeepLinkingResponse = "DeepLinkingResponse";
        public const string InboxChecker = "InboxChecker";
        public const string IntroductivePage = "IntroductivePage";
        public const string RequestResetPassword = "RequestResetPassword";
    }
}
