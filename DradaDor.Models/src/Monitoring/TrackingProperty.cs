namespace DradaDor.Models.Monitoring
{
    /// <summary>
    /// Names of the properties sent with analytics events.
    /// </summary>
    public static class TrackingProperty
    {
        public const string TutorialCurrentStep = "TutorialCurrentStep";

        public const string TutorialNumberOfSteps = "TutorialNumberOfSteps";
    }
}
