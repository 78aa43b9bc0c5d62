/*
 * Bundles one banner item with a product-to-card-type mapping, plus constant key strings whose
 * values equal their names.
 */
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Core.Modules.Parameters
{
    public class PromotionnalBannerParameter
    {
        public const string Reference = "Reference";
        public const string ItemTitle = "ItemTitle";
        public const string Body = "Body";
        public const string Hint = "Hint";
        public const string ImageUrl = "ImageUrl";
        public const string ActionUrl = "ActionUrl";
        public const string ActionLabel = "ActionLabel";
        public const string AssociatedProductReferences = "AssociatedProductReferences";
        public const string AutoConnect = "AutoConnect";
        public const string Distance = "Distance";
        public const string CardMappingKeys = "CardMappingKeys";
        public const string CardMappingValues = "CardMappingValues";

        /// <summary>
        /// Despite its plural name, holds the single item given to the constructor.
        /// </summary>
        public BannerItem BannerItems { get; }
        public Dictionary<string, CardTypes> ProductCardMapping { get; }

        public PromotionnalBannerParameter(BannerItem item, Dictionary<string, CardTypes> productCardMapping)
        {
            BannerItems = item;
            // Copied into a fresh dictionary, so later changes to the caller's dictionary don't
            // reach this one; a null argument throws ArgumentNullException.
            ProductCardMapping = new Dictionary<string, CardTypes>(productCardMapping);
        }
    }
}
