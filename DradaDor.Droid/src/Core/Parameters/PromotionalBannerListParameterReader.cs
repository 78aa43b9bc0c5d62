/*
 * Rebuilds a PromotionnalBannerListParameter from the extras PromotionalBannerListParameterWriter
 * sets. These are a product-to-card-type map sent as parallel key and value arrays, a banner
 * reference, a title and a section category. ReadInternal returns a parameter on every call.
 * ExtractIntent supplies each field, with missing strings as null and a missing map as an empty
 * dictionary.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using System.Collections.Generic;

namespace DradaDor.Droid.Core.Parameters
{
    public class PromotionalBannerListParameterReader : ViewModelParameterReaderBase
    {
        public PromotionalBannerListParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            ExtractIntent(intent, out var productCardMapping, out var bannerReference, out var title, out var category);
            return new PromotionnalBannerListParameter(productCardMapping, bannerReference, title, category);
        }

        private void ExtractIntent(Intent intent, out Dictionary<string, CardTypes> productCardMapping, out string bannerReference, out string title, out BannerSectionCategory category)
        {
            productCardMapping = new Dictionary<string, CardTypes>();
            var keys = intent.GetStringArrayExtra("CardMappingKeys");
            var values = intent.GetIntArrayExtra("CardMappingValues");
            if (keys != null && values != null)
            {
                // Entries pair keys[i] with values[i], so both arrays must follow the same order.
                // A repeated key makes Add throw.
                for (int i = 0; i < keys.Length; i++)
                {
                    productCardMapping.Add(keys[i], (CardTypes)values[i]);
                }
            }
            bannerReference = intent.GetStringExtra("BannerReferenceExtra");
            title = intent.GetStringExtra("TitleExtra");
            // A missing Category extra reads as 0 and is cast to BannerSectionCategory, exactly
            // like a stored value of 0.
            category = (BannerSectionCategory)intent.GetIntExtra("Category", 0);
        }
    }
}
