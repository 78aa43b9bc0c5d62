/*
 * Writes a PromotionnalBannerParameter into intent extras. Each field of its BannerItems object
 * goes under its own key, and the ProductCardMapping dictionary goes in as two parallel arrays of
 * keys and integer values. PromotionalBannerDetailsParameterReader reads the same keys and
 * rebuilds the dictionary by index. A null intent or another parameter type writes nothing.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;
using System;

namespace DradaDor.Droid.Core.Parameters
{
    public class PromotionalBannerDetailsParameterWriter : ViewModelParameterWriterBase
    {
        public PromotionalBannerDetailsParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (parameter is PromotionnalBannerParameter promotionnalBanner && intent != null)
            {
                intent.PutExtra("Reference", promotionnalBanner.BannerItems.Reference);
                intent.PutExtra("ItemTitle", promotionnalBanner.BannerItems.Title);
                intent.PutExtra("Body", promotionnalBanner.BannerItems.Body);
                intent.PutExtra("Hint", promotionnalBanner.BannerItems.Hint);
                intent.PutExtra("ImageUrl", promotionnalBanner.BannerItems.ImageUrl);
                intent.PutExtra("ActionUrl", promotionnalBanner.BannerItems.ActionUrl);
                intent.PutExtra("ActionLabel", promotionnalBanner.BannerItems.ActionLabel);
                intent.PutExtra("AssociatedProductReferences", promotionnalBanner.BannerItems.AssociatedProductReferences);
                intent.PutExtra("AutoConnect", promotionnalBanner.BannerItems.AutoConnect);
                // Distance is put only when present, so the reader's HasExtra check can restore
                // null for a missing value.
                if (promotionnalBanner.BannerItems.Distance.HasValue)
                {
                    intent.PutExtra("Distance", promotionnalBanner.BannerItems.Distance.Value);
                }

                // A null or empty mapping writes no arrays, and the reader then yields an empty
                // dictionary.
                if (promotionnalBanner.ProductCardMapping?.Count > 0)
                {
                    var cardMappingKeys = new string[promotionnalBanner.ProductCardMapping.Count];
                    var cardMappingValues = new int[promotionnalBanner.ProductCardMapping.Count];
                    // A dictionary's Keys and Values enumerate in matching order, so index i of
                    // both arrays belongs to the same entry. For example, {P1: X, P2: Y} gives
                    // keys [P1, P2] and values [(int)X, (int)Y].
                    promotionnalBanner.ProductCardMapping.Keys.CopyTo(cardMappingKeys, 0);
                    var index = 0;
                    foreach (var value in promotionnalBanner.ProductCardMapping.Values)
                    {
                        cardMappingValues[index] = (int)value;
                        index++;
                    }

                    intent.PutExtra("CardMappingKeys", cardMappingKeys);
                    intent.PutExtra("CardMappingValues", cardMappingValues);
                }
            }
        }
    }
}
