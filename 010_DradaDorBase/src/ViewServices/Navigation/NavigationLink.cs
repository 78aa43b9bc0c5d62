namespace DradaDor.Base.ViewServices.Navigation
{
    /// <summary>
    /// Each value is set explicitly, so keep existing numbers unchanged when adding new kinds.
    /// </summary>
    public enum NavigationLink
    {
        Root = 0,
        Dismiss = 1,
        FullScreenModal = 2,
        Modal = 3,
        Simple = 4,
        Url = 5,
        UrlInApp = 6,
        Tab = 7,
        RootAndTab = 8,
        Back = 9,
        Replace = 10,
        DismissTop = 11,
        SimpleWithDismiss = 12,
        ReplaceCurrentInModal = 13,
        InsideContentRoot = 14,
        InsideContentNext = 15,
        InsideContentBack = 16
    }
}
