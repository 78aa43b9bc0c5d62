namespace DradaDor.Models.Monitoring
{
    /// <summary>
    /// Names of the extra values sent with analytics events.
    /// </summary>
    public static class EventDataName
    {
        public const string Uri = "Uri";

        public const string EnumName = "EnumName";

        public const string MapSearchLatitudeParameter = "MapSearchLatitude";

        public const string MapSearchLongitudeParameter = "MapSearchLongitude";

        public const string MapSearchRadiusParameter = "MapSearchRadius";
    }
}
