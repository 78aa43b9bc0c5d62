/*
 * Holds the opt-in codes as compile-time constants: three marketing codes and five channel codes,
 * the same strings that OptInAdapterHelper names as categories and channels.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public static class OptInAdapterConstants
    {
        public const string GeneralMarketing = "general_marketing";

        public const string Notification = "notification";

        public const string Phone = "phone";

        public const string Email = "email";

        public const string Post = "post";

        public const string Web = "web";

        public const string CustomizedMarketing = "customized_marketing";

        public const string CustomizedPartnersMarketing = "customized_partners_marketing";
    }
}
