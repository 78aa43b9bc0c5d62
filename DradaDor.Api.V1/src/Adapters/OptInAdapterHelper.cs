/*
 * Declares the same opt-in category and channel strings as OptInAdapterConstants under suffixed
 * names. As constants they are compiled into each caller, so a change needs its users rebuilt and
 * the twin class edited.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public static class OptInAdapterHelper
    {
        public const string GeneralMarketingCategory = "general_marketing";

        public const string CustomizedMarketingCategory = "customized_marketing";

        public const string CustomizedPartnersMarketingCategory = "customized_partners_marketing";

        public const string EmailChannel = "email";

        public const string NotificationChannel = "notification";

        public const string PhoneChannel = "phone";

        public const string PostChannel = "post";

        public const string WebChannel = "web";
    }
}
