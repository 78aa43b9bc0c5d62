namespace DradaDor.Models.Monitoring
{
    /// <summary>
    /// Names of the analytics click events. Each value is the event's name.
    /// </summary>
    public static class EventActions
    {
        public const string TutorialCloseButtonClicked = "TutorialCloseButtonClicked";

        public const string TutorialNextButtonClicked = "TutorialNextButtonClicked";
    }
}
