/*
 * Turns a ServiceType into the localized label for an affiliate's services block, falling back to
 * the enum member's own name for any type without a label.
 */
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class ServiceTypeExtensions
    {
        public static string ToFriendlyString(this ServiceType service)
        {
            switch (service)
            {
                case ServiceType.Delivery:
                    return Strings.Affiliates_Detail_Services_Block_Delivery_Label;
                case ServiceType.MobilePOS:
                    return Strings.Affiliates_Detail_Services_Block_MobilePOS_Label;
                case ServiceType.OnlinePayment:
                    return Strings.Affiliates_Detail_Services_Block_OnlinePayment_Label;
                case ServiceType.POS:
                    return Strings.Affiliates_Detail_Services_Block_POS_Label;
                case ServiceType.BulkOrder:
                    return Strings.Affiliates_Detail_Services_Block_BulkOrder_Label;
                case ServiceType.TakeAway:
                    return Strings.Affiliates_Detail_Services_Block_TakeAway_Label;
            }

            // Reached for any value not in the switch, including an undefined numeric value, which
            // ToString renders as its number.
            return service.ToString();
        }
    }
}
