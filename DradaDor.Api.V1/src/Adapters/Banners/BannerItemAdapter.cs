/*
 * Copies a banner item DTO onto a new BannerItem model property by property, and returns null when
 * the DTO itself is null.
 */
using DradaDor.Api.V1.Dtos.Banners;
using DradaDor.Models.Engagement;

namespace DradaDor.Api.V1.Adapters.Banners
{
    public class BannerItemAdapter : AdapterGetBase<BannerItemDto, BannerItem>
    {
        public override BannerItem Adapt(BannerItemDto dto)
        {
            if (dto == null)
                return null;

            // No field is checked, defaulted or converted here; each model property takes the DTO
            // value as it arrives.
            var bannerItem = new BannerItem()
            {
                Reference = dto.Reference,
                Title = dto.Title,
                Body = dto.Body,
                Hint = dto.Hint,
                ImageUrl = dto.ImageUrl,
                ActionUrl = dto.ActionUrl,
                ActionLabel = dto.ActionLabel,
                AssociatedProductReferences = dto.AssociatedProductReferences,
                AutoConnect = dto.AutoConnect,
                Distance = dto.Distance,
            };

            return bannerItem;
        }
    }
}
