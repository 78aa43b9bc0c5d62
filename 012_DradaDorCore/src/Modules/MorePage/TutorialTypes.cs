namespace DradaDor.Core.Modules.MorePage
{
    /// <summary>
    /// Which tutorial is shown.
    /// </summary>
    public enum TutorialTypes
    {
        ApplicationOnBoarding,
        VirtualCardOnBoarding,
    }
}
