namespace DradaDor.Models.Navigation
{
    /// <summary>
    /// Keys of the navigation graph's pages.
    /// </summary>
    public static class NavigationPage
    {
        public const string AddVirtualCardSuccessPage = "AddVirtualCardSuccess";
    }
}
