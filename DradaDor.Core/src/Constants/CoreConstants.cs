namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Name of the Core navigation module and the keys of its shared screens.
    /// </summary>
    public static class CoreConstants
    {
        public const string ModuleName = "Core";
        public const string MainPageKey = "MainPage";

        public static class Navigation
        {
            public static class Key
            {
                public const string BiometricsAllSet = "BiometricsAllSet";
                public const string BiometricsBlockTheApp = "BiometricsBlockTheApp";
                public const string BiometricsDeactivation = "BiometricsDeactivation";
                public const string BiometricsFingerprint = "BiometricsFingerprint";
                public const string BiometricsRegisterFaceId = "BiometricsRegisterFaceId";
                public const string BiometricsRegistration = "BiometricsRegistration";
                public const string BiometricsSetup = "BiometricsSetup";
                public const string BiometricsUnBlockTheApp = "BiometricsUnBlockTheApp";
                public const string BiometricsWarning = "BiometricsWarning";
                public const string CardsList = "CardsList";
                public const string HomePage = "HomePage";
                public const string IntroductivePage = "IntroductivePage";
                public const string PinSet = "PinSet";
                public const string Start = "Start";
            }
        }
    }
}
