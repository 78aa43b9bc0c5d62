namespace DradaDor.Models.Navigation
{
    /// <summary>
    /// Keys of the navigation graph's modal pages.
    /// </summary>
    public static class NavigationModal
    {
        public const string Tutorial = "Tutorial";
    }
}
