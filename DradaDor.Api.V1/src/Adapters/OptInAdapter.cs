/*
 * Converts an OptInDto into an OptIn model. The opt-in reference string becomes an
 * OptInCategoryReference, and each subscription becomes an OptInChannel carrying its channel type
 * and subscribed flag. Strings that match no known value map to NoKnown instead of raising an
 * error.
 */
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Api.V1.Adapters
{
    public class OptInAdapter : AdapterGetBase<OptInDto, Models.OptIn>
    {
        public override Models.OptIn Adapt(OptInDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Models.OptIn
            {
                CategoryReference = ToCategoryReferenceType(dto.OptInReference),
                Channels = ToOptInChannels(dto.Subscriptions)
            };
        }

        /// <summary>
        /// Lowercasing makes the match case-insensitive, so "General_Marketing" maps to
        /// GeneralMarketing. A null reference skips ToLower through ?. and falls to NoKnown.
        /// </summary>
        private static OptInCategoryReference ToCategoryReferenceType(string categoryReferenceDto)
        {
            return categoryReferenceDto?.ToLower() switch
            {
                "general_marketing" => OptInCategoryReference.GeneralMarketing,
                "customized_marketing" => OptInCategoryReference.CustomizedMarketing,
                "customized_partners_marketing" => OptInCategoryReference.CustomizedPartnersMarketing,
                _ => OptInCategoryReference.NoKnown
            };
        }

        /// <summary>
        /// A null list stays null. Otherwise each subscription yields exactly one channel, in input
        /// order, with IsSubscribed copied as given.
        /// </summary>
        private static List<OptInChannel> ToOptInChannels(IEnumerable<SubscriptionDto> channelsDto)
        {
            if (channelsDto == null)
            {
                return null;
            }

            var channels = new List<OptInChannel>();
            foreach (var channelDto in channelsDto)
            {
                channels.Add(new OptInChannel
                {
                    Type = ToChannelType(channelDto.Type),
                    IsSubscribed = channelDto.IsSubscribed
                });
            }

            return channels;
        }

        /// <summary>
        /// Same lowercase matching as the category: "Email" gives Email, while null or an unlisted
        /// value such as "sms" gives NoKnown.
        /// </summary>
        private static OptInChannelType ToChannelType(string channelDto)
        {
            return channelDto?.ToLower() switch
            {
                "email" => OptInChannelType.Email,
                "notification" => OptInChannelType.Notification,
                "phone" => OptInChannelType.Phone,
                "post" => OptInChannelType.Post,
                "web" => OptInChannelType.Web,
                _ => OptInChannelType.NoKnown
            };
        }
    }
}
