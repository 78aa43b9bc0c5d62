/*
 * Finds the card type linked to a banner by looking up its associated product references in a
 * mapping supplied by the caller.
 */
using System.Collections.Generic;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class PromotionalBannerHelper
    {
        public static CardTypes GetCarTypeFromAssociateProductRefs(BannerItem item, Dictionary<string, CardTypes> productRefMapping)
        {
            if (item == null || item.AssociatedProductReferences == null || item.AssociatedProductReferences.Length == 0 || productRefMapping == null)
            {
                return CardTypes.Unknown;
            }

            // References are tried in array order and the first one present in the mapping wins;
            // if none are present, or any input is null or empty, the result is Unknown.
            foreach (var productRef in item.AssociatedProductReferences)
            {
                if (productRefMapping.ContainsKey(productRef))
                {
                    return productRefMapping[productRef];
                }
            }

            return CardTypes.Unknown;
        }
    }
}
