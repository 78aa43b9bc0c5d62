namespace DradaDor.Models.Monitoring
{
    /// <summary>
    /// Names of the analytics events. Each value is the event's name.
    /// </summary>
    public static class EventNames
    {
        public const string AddCardFromDiscover = "AddCardFromDiscover";

        public const string AwaitingApprovalOverlayClicked = "AwaitingApprovalOverlayClicked";

        public const string DeliveryPlatformUrlClick = "DeliveryPlatformUrlClick";

        public const string DiscoverNoCard = "DiscoverNoCard";

        public const string DiscoverNoMapNeeded = "DiscoverNoMapNeeded";

        public const string DiscoverSearch = "DiscoverSearch";

        public const string DiscoverSearchCancel = "DiscoverSearchCancel";

        public const string DiscoverSearchQuery = "DiscoverSearchQuery";

        public const string FilterMap = "FilterMap";

        public const string LoadMoreFromDiscover = "LoadMoreFromDiscover";

        public const string NotTracked = "NotTracked";

        public const string SearchhereFromDiscover = "SearchhereFromDiscover";

        public const string TabSelected = "TabSelected";
    }
}
