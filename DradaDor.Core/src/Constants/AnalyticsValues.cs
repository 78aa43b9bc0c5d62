namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Parameter names for values sent with analytics events.
    /// </summary>
    public static class AnalyticsValues
    {
        public const string AffiliateReference = "AffiliateReference";
    }
}
