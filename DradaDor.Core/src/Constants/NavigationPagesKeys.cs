namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Navigation keys of the pages a flow starts from.
    /// </summary>
    public static class NavigationPagesKeys
    {
        public const string IntroductivePage = "IntroductivePage";
    }
}
