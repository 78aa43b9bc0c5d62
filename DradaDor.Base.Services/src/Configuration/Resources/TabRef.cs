namespace DradaDor.Base.Services.Configuration.Resources
{
    /// <summary>
    /// Names of the main page tabs as the analytics events report them.
    /// </summary>
    public static class TabRef
    {
        public const string HomeTab = "HomeTab";

        public const string CardListTab = "CardListTab";

        public const string DiscoverTab = "DiscoverTab";

        public const string OutletsTab = "OutletsTab";

        public const string DealsTab = "DealsTab";

        public const string NewsTab = "NewsTab";

        public const string BenefitsPage = "BenefitsPage";

        public const string MoreTab = "MoreTab";
    }
}
