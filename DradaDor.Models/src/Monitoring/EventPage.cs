namespace DradaDor.Models.Monitoring
{
    /// <summary>
    /// Page names the analytics events report. Each value is the page's name.
    /// </summary>
    public static class EventPage
    {
        public const string HomePage = "HomePage";

        public const string CardList = "CardList";

        public const string DiscoverMap = "DiscoverMap";

        public const string AffiliatesSearch = "AffiliatesSearch";

        public const string AffiliatesFilter = "AffiliatesFilter";

        public const string DeliveryPlatformPopup = "DeliveryPlatformPopup";

        public const string Uri = "Uri";

        public static readonly MorePageEvents MorePage = new MorePageEvents();

        public static readonly CardsPageEvents CardsPage = new CardsPageEvents();

        /// <summary>
        /// The page a "go home" action lands on: the home page when the country has one, else the
        /// cards list.
        /// </summary>
        public static string GetEventPageDestination(bool isHomePageAvailable) => isHomePageAvailable ? HomePage : CardList;

        public sealed class MorePageEvents
        {
            public string MorePage => "MorePage";

            public string Tutorial => "Tutorial";
        }

        public sealed class CardsPageEvents
        {
            public string CardList => EventPage.CardList;
        }
    }
}
