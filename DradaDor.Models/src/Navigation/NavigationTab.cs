namespace DradaDor.Models.Navigation
{
    /// <summary>
    /// Keys of the main page's tabs.
    /// </summary>
    public static class NavigationTab
    {
        public const string MoreTab = "More";
    }
}
