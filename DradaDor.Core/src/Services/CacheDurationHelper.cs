/*
 * Cache lifetimes as constants: every entry is five minutes except the version, kept one day.
 */
namespace DradaDor.Core.Services
{
    public static class CacheDurationHelper
    {
        public const int TransactionsCacheDurationInMinutes = 5;

        public const int UserProfileCacheDurationInMinutes = 5;

        public const int UserProfileEditionConfigurationCacheDurationInMinutes = 5;

        public const int CommunicationsCacheDurationInMinutes = 5;

        public const int BalanceCacheDurationInMinutes = 5;

        public const int BannersCacheDurationInMinutes = 5;

        public const int LayoutCacheDurationInMinutes = 5;

        public const int OutletsCategoriesCacheDurationInMinutes = 5;

        public const int ServiceFilteringCacheDurationInMinutes = 5;

        /// <summary>
        /// Counted in days, not minutes, so convert before comparing with the others: 1 day is 1440
        /// minutes, against 5 for the rest.
        /// </summary>
        public const int VersionCacheDurationInDays = 1;

        public const int NotificationsCacheDurationInMinutes = 5;
    }
}
