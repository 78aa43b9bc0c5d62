/*
 * Defines a list cell for one promotional banner and the data object that feeds it. The list
 * builds a PromotionalBannerItemCellViewModelData with the banner, its resolved card type and
 * whether distances use metric units. SetDataAsync copies the banner's fields into properties and
 * formats the distance with that unit flag. Cleanup blanks the fields so the cell can be filled
 * again.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Home.Banners
{
    public class PromotionalBannerItemCellViewModel : CellViewModelBase<PromotionalBannerItemCellViewModelData>
    {
        public override System.Enum CellType => HomeCellType.BannerItem;
        public string Reference { get; private set; }
        public string Title { get; private set; }
        private string Body { set; get; }
        public string Hint { get; private set; }
        public string ImageUrl { get; private set; }
        public string Distance { get; private set; }
        public CardTypes CardType { get; private set; }

        public override async Task SetDataAsync(PromotionalBannerItemCellViewModelData data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            // A null data object and data with no banner both return here, leaving earlier values
            // in place.
            if (data?.BannerItem == null)
            {
                return;
            }

            Reference = data.BannerItem.Reference;
            Title = data.BannerItem.Title;
            Body = data.BannerItem.Body;
            Hint = data.BannerItem.Hint;
            ImageUrl = data.BannerItem.ImageUrl;
            CardType = data.CardType;
            // The distance is formatted with the unit flag carried in the data object, so the cell
            // makes no region lookup of its own.
            Distance = DistanceHelper.GetSimplifiedFormattedDistance(data.BannerItem.Distance, data.DistanceIsMetric);
        }

        public override void Cleanup()
        {
            Reference = string.Empty;
            Title = string.Empty;
            Body = string.Empty;
            Hint = string.Empty;
            ImageUrl = string.Empty;
            // The card type goes back to None, matching the value used when no product maps to a
            // card.
            CardType = CardTypes.None;
            Distance = string.Empty;
        }
    }

    /// <summary>
    /// Immutable bundle built by the list: the banner plus values resolved once for the whole page.
    /// </summary>
    public class PromotionalBannerItemCellViewModelData
    {
        public BannerItem BannerItem { get; private set; }
        public CardTypes CardType { get; private set; }
        public bool DistanceIsMetric { get; private set; }

        /// <summary>
        /// distanceIsMetric defaults to true, so callers that omit it get metric formatting.
        /// </summary>
        public PromotionalBannerItemCellViewModelData(BannerItem bannerItem, CardTypes cardType, bool distanceIsMetric = true)
        {
            BannerItem = bannerItem;
            CardType = cardType;
            DistanceIsMetric = distanceIsMetric;
        }
    }
}
