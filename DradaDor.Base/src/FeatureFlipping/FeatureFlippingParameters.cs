using DradaDor.Models.Enums;

namespace DradaDor.Base.FeatureFlipping
{
    /// <summary>
    /// Features that screens ask the feature flipping service about.
    /// </summary>
    public static class FeatureFlippingParameters
    {
        public const Feature FeatureFlippingUpdateAuthenticatedUserSettings = Feature.UpdateAuthenticatedUserSettings;
    }
}
