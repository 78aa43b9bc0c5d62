namespace DradaDor.Core.Modules.MorePage
{
    /// <summary>
    /// Which tutorial is shown.
    /// </summary>
    public enum TutorialTypes
    {
        ApplicationOnBoarding,
        VirtualCardOnBoarding,

        // The names the Android tutorial page switches on.
        Onboarding = ApplicationOnBoarding,
        VirtualCardSetup = VirtualCardOnBoarding,
    }
}
