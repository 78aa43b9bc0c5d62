/*
 * Rebuilds a PromotionnalBannerParameter from the extras PromotionalBannerDetailsParameterWriter
 * sets. These are the banner item's fields plus a product-to-card-type map sent as two parallel
 * arrays. ReadInternal asks GetBannerItemClass for both pieces and wraps them. The helper builds
 * the item from whatever extras exist, leaving missing strings and the product reference array
 * null and AutoConnect false.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Droid.Core.Parameters
{
    public class PromotionalBannerDetailsParameterReader : ViewModelParameterReaderBase
    {
        public PromotionalBannerDetailsParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            GetBannerItemClass(intent, out var item, out var cardTypes);
            if (item == null)
            {
                return null;
            }
            return new PromotionnalBannerParameter(item, cardTypes);
        }
        private void GetBannerItemClass(Intent intent, out BannerItem item, out Dictionary<string, CardTypes> cardTypes)
        {
            // Distance is nullable. HasExtra separates an absent value, which becomes null, from a
            // stored 0.0. The writer puts Distance only when it has a value.
            item = new BannerItem
            {
                Reference = intent.GetStringExtra("Reference"),
                Title = intent.GetStringExtra("ItemTitle"),
                Body = intent.GetStringExtra("Body"),
                Hint = intent.GetStringExtra("Hint"),
                ImageUrl = intent.GetStringExtra("ImageUrl"),
                ActionUrl = intent.GetStringExtra("ActionUrl"),
                ActionLabel = intent.GetStringExtra("ActionLabel"),
                AssociatedProductReferences = intent.GetStringArrayExtra("AssociatedProductReferences"),
                AutoConnect = intent.GetBooleanExtra("AutoConnect", false),
                Distance = intent.HasExtra("Distance") ? intent.GetDoubleExtra("Distance", 0.0) : null
            };

            cardTypes = new Dictionary<string, CardTypes>();
            var keys = intent.GetStringArrayExtra("CardMappingKeys");
            var values = intent.GetIntArrayExtra("CardMappingValues");
            if (keys != null && values != null)
            {
                // Keys and values are paired by index. For example, keys [P1, P2] with values [2,
                // 0] give P1 mapped to (CardTypes)2 and P2 to (CardTypes)0. The loop runs over the
                // keys' length, so the values array must be at least as long, and a repeated key
                // makes Add throw.
                for (int i = 0; i < keys.Length; i++)
                {
                    cardTypes.Add(keys[i], (CardTypes)values[i]);
                }
            }
        }
    }
}
