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
        InsideContentBack = 16,

        // The names the modules and presenters link with; each is one of the kinds above, so the
        // navigation service builds the same presenter node for it. The kind is the one the
        // callers need: a screen whose result is read opens as a Modal; a tab reached from
        // another screen brings the main page up on it (RootAndTab); the home contents stay
        // inside their host (InsideContent*); a step that may not be gone back from clears the
        // stack (Root); PopTo returns to the screen if it is open, else opens it (DismissTop); the
        // steps of the QR code (PushCustom) and Veltalix Pay (PushModal) payments take each other's
        // place (their view models ReplaceAsync to them), so a step dismisses back to the screen the
        // flow started from, as the start and welcome pages give their place to the main page
        // (PushModal); the country list opened from the first screen opens over it (RootReplace),
        // which its Cancel dismisses back to; the card removal screens open over the card settings
        // (RestartInForwardDirection), which they dismiss back to.
        NewScope = Root,
        RootSwitcher = Root,
        RootReplace = Modal,
        ClearStackAndPush = Root,
        WindowRootClearHierarchy = Root,
        PopToRoot = Root,
        PopToRootAndPush = Root,
        PopModal = Dismiss,
        CancelCurrentModal = Dismiss,
        CloseCurrentPage = Dismiss,
        Forbidden = Root,
        ModalFullscreen = FullScreenModal,
        PresentModal = Modal,
        PushModal = ReplaceCurrentInModal,
        ModalPage = Modal,
        PresentModalNavigation = Modal,
        PresentModalPage = Modal,
        ModalNavigation = Modal,
        PushChildModal = Modal,
        ModalDefault = Modal,
        Push = Modal,
        Forward = Modal,
        MoveForward = Simple,
        NavigateTo = Modal,
        GoTo = Simple,
        UserAction = Simple,
        Child = Simple,
        Present = Simple,
        PushCustom = ReplaceCurrentInModal,
        PushAsRootCustom = Simple,
        PushContent = Simple,
        InsertAfterRoot = Simple,
        Fixed = Simple,
        Hierarchical = Simple,
        LowerHierarchyLevel = InsideContentNext,
        HigherHierarchyLevel = Simple,
        AssignParentPresenter = Simple,
        Activity = Simple,
        Web = UrlInApp,
        PopToTab = RootAndTab,
        SwitchTab = RootAndTab,
        SwitchTabAndPush = RootAndTab,
        GoToMainPageTab = RootAndTab,
        Link = RootAndTab,
        WindowRoot = RootAndTab,
        RootTab = RootAndTab,
        Presenter = RootAndTab,
        Pop = Back,
        PopTo = DismissTop,
        NavigateBack = Back,
        BackNavigation = Back,
        Previous = Back,
        SameHierarchyLevelContextPop = Back,
        PopAndPush = Replace,
        SameHierarchyLevel = InsideContentRoot,
        SameHierarchyLevelContextPush = Simple,
        RestartInForwardDirection = Modal,
        RestartInBackwards = Replace,
        ModalReplaceCurrent = ReplaceCurrentInModal,
        GoInsideBack = InsideContentBack
    }
}
