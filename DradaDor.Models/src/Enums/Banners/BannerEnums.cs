namespace DradaDor.Models.Enums.Banners
{
    /// <summary>
    /// Unknown is 0 and is the default category.
    /// </summary>
    public enum BannerSectionCategory : int
    {
        /// <summary>
        /// Default value of this enum.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// When banners and Discover section will be visible in the homepage.
        /// </summary>
        HotPromotions,

        /// <summary>
        /// When banners and Discover section will be visible in the homepage.
        /// </summary>
        FlashDeals,

        /// <summary>
        /// When banners and Discover section will be visible in the homepage.
        /// </summary>
        LimitedTimeOffers,

        /// <summary>
        /// When banners and Discover section will be visible in the homepage.
        /// </summary>
        OurFavourites,

        /// <summary>
        /// When banners and Discover section will be visible in the homepage.
        /// </summary>
        GoodDeals,

        /// <summary>
        /// When banners and Discover section will be visible in the homepage.
        /// </summary>
        Popular,

        // Names the callers use.
        Broadband = 7,

        Electricity = 8,

        Financial = 9,

        Gas = 10,

        Insurance = 11,

        Mobile = 12,

        None = 13
    }

    /// <summary>
    /// List of Layout type (Unknown is default)
    /// </summary>
    public enum LayoutSectionType : int
    {
        /// <summary>
        /// Default value of this enum.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// When the banner of the communication section will be visible
        /// </summary>
        Communications,

        /// <summary>
        /// When carrousel section will be displayed
        /// </summary>
        BannerCarrousel,

        /// <summary>
        /// When carrousel section will be displayed
        /// </summary>
        Outlets,

        /// <summary>
        /// When the Partners section will be visible.
        /// </summary>
        Partners,

        /// <summary>
        /// Chatbot section
        /// </summary>
        Chatbot,

        // Names the callers use: the adapter reads "banner_carrousel" as Banners and
        // "communications" as Communications, and the home pages test Banner, Communication and
        // CommunicationBanner, so these name the same sections.
        Banners = BannerCarrousel,

        Banner = BannerCarrousel,

        Communication = Communications,

        CommunicationBanner = Communications
    }
}
