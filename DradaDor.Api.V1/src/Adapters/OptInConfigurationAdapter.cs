/*
 * Builds an OptIn model from an OptInConfigurationDto, which lists the available channel names for
 * an opt-in category. Every channel is created unsubscribed, since this input carries no
 * subscription state. The category and channel strings use the same lowercase mapping tables as
 * OptInAdapter, with NoKnown as the fallback.
 */
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Api.V1.Adapters
{
    public class OptInConfigurationAdapter : AdapterGetBase<OptInConfigurationDto, Models.OptIn>
    {
        public override Models.OptIn Adapt(OptInConfigurationDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Models.OptIn
            {
                CategoryReference = ToCategoryReferenceType(dto.OptInRef),
                Channels = ToOptInChannels(dto.Channels)
            };
        }

        /// <summary>
        /// A null list stays null. Each channel name becomes one channel in input order, with
        /// IsSubscribed fixed to false.
        /// </summary>
        private static List<OptInChannel> ToOptInChannels(IEnumerable<string> channelsDto)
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
                    Type = ToChannelType(channelDto),
                    IsSubscribed = false
                });
            }

            return channels;
        }

        /// <summary>
        /// Lowercasing makes the match case-insensitive. A null reference falls through ?. to
        /// NoKnown.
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
        /// A null or empty name returns NoKnown before lowercasing. Otherwise the name matches
        /// case-insensitively, so "PHONE" gives Phone.
        /// </summary>
        private static OptInChannelType ToChannelType(string channelDto)
        {
            if (string.IsNullOrEmpty(channelDto))
                return OptInChannelType.NoKnown;

            return channelDto.ToLower() switch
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
