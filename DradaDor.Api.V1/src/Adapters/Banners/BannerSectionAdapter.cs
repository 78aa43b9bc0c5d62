/*
 * Turns a banner section DTO into a BannerSection model. Items are mapped by BannerItemAdapter,
 * and the category text becomes an enum; any unmatched category is reported to the event tracker
 * as unknown data.
 */
using DradaDor.Api.V1.Dtos.Banners;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums.Banners;

namespace DradaDor.Api.V1.Adapters.Banners
{
    public class BannerSectionAdapter : AdapterGetBase<BannerSectionDto, BannerSection>
    {
        /// <summary>
        /// May be null, because its only use goes through a null-conditional call; a missing
        /// tracker just skips the report.
        /// </summary>
        private readonly IEventTracker _eventTracker;

        public BannerSectionAdapter(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }

        public override BannerSection Adapt(BannerSectionDto dto)
        {
            if (dto == null)
                return null;

            var bannerItemAdapter = new BannerItemAdapter();

            var bannerSection = new BannerSection()
            {
                Reference = dto.Reference,
                Label = dto.Label,
                Category = ToBannerSectionCategory(dto.Category),
                Items = bannerItemAdapter.Adapt(dto.Items)
            };

            return bannerSection;
        }

        private BannerSectionCategory ToBannerSectionCategory(string category)
        {
            // Matching is exact and case-sensitive: "flash_deals" gives FlashDeals, while
            // "Flash_Deals", an unlisted code or null gives Unknown.
            var bannerSectionCategory = category switch
            {
                "hot_promotions" => BannerSectionCategory.HotPromotions,
                "flash_deals" => BannerSectionCategory.FlashDeals,
                "our_favourites" => BannerSectionCategory.OurFavourites,
                "limited_time_offers" => BannerSectionCategory.LimitedTimeOffers,
                "good_deals" => BannerSectionCategory.GoodDeals,
                "popular" => BannerSectionCategory.Popular,
                _ => BannerSectionCategory.Unknown,
            };

            if (bannerSectionCategory == BannerSectionCategory.Unknown)
                _eventTracker?.UnknownData(category ?? string.Empty, nameof(BannerSectionCategory));

            return bannerSectionCategory;
        }
    }
}
