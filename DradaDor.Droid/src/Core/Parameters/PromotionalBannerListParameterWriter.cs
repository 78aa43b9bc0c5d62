/*
 * Writes a PromotionnalBannerListParameter into intent extras for
 * PromotionalBannerListParameterReader. The card mapping goes in as two parallel arrays, and the
 * title, banner reference and category follow, the category as an int. Parameters of other types,
 * or a null intent, leave the intent untouched.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using System;

namespace DradaDor.Droid.Core.Parameters
{
    public class PromotionalBannerListParameterWriter : ViewModelParameterWriterBase
    {
        public PromotionalBannerListParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (parameter is PromotionnalBannerListParameter promotionnalBannerList && intent != null)
            {
                // A null or empty mapping skips both arrays, and the reader then builds an empty
                // dictionary.
                if (promotionnalBannerList.ProductCardMapping?.Count > 0)
                {
                    var cardMappingKeys = new string[promotionnalBannerList.ProductCardMapping.Count];
                    var cardMappingValues = new int[promotionnalBannerList.ProductCardMapping.Count];
                    // Keys and Values of one dictionary enumerate in the same order, so the copied
                    // key array and the filled value array line up index by index. The reader
                    // relies on that pairing.
                    promotionnalBannerList.ProductCardMapping.Keys.CopyTo(cardMappingKeys, 0);
                    var index = 0;
                    foreach (var value in promotionnalBannerList.ProductCardMapping.Values)
                    {
                        cardMappingValues[index] = (int)value;
                        index++;
                    }

                    intent.PutExtra("CardMappingKeys", cardMappingKeys);
                    intent.PutExtra("CardMappingValues", cardMappingValues);
                }
                intent.PutExtra("TitleExtra", promotionnalBannerList.Title);
                intent.PutExtra("BannerReferenceExtra", promotionnalBannerList.BannerReference);
                // Category is stored as its integer value. The reader casts it back and treats a
                // missing extra as 0.
                intent.PutExtra("Category", (int)promotionnalBannerList.Category);
            }
        }
    }
}
