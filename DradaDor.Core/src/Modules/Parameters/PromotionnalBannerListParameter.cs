/*
 * Immutable data for a banner list, made of a banner reference, title, category and a
 * product-to-card-type mapping, plus constant key strings.
 */
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using System.Collections.Generic;

namespace DradaDor.Core.Modules.Parameters
{
    public class PromotionnalBannerListParameter
    {
        public const string CardMappingKeys = "CardMappingKeys";
        public const string CardMappingValues = "CardMappingValues";
        public const string TitleExtra = "TitleExtra";
        public const string BannerReferenceExtra = "BannerReferenceExtra";
        /// <summary>
        /// Unlike the other keys, its value "Category" differs from its own name.
        /// </summary>
        public const string CategoryExtra = "Category";

        public Dictionary<string, CardTypes> ProductCardMapping { get; }
        public string BannerReference { get; }
        public string Title { get; }
        public BannerSectionCategory Category { get; }

        public PromotionnalBannerListParameter(Dictionary<string, CardTypes> productCardMapping, string bannerReference, string title, BannerSectionCategory category)
        {
            // Copied into a new dictionary, so later changes to the caller's dictionary don't show
            // here; a null mapping makes the constructor throw ArgumentNullException.
            ProductCardMapping = new Dictionary<string, CardTypes>(productCardMapping);
            BannerReference = bannerReference;
            Title = title;
            Category = category;
        }
    }
}
