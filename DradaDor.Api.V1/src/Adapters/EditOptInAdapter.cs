/*
 * Converts an opt-in model into one item of the opt-in update request, translating the category
 * and each channel's type into fixed lowercase snake-case strings. The model's enum names
 * correspond to the strings the DTO carries: for example, CUSTOMIZED_MARKETING becomes
 * "customized_marketing". Enum values without a case become null in the DTO instead of raising an
 * error.
 */
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class EditOptInAdapter: AdapterPostBase<UpdateOptInsRequestItemDto, Models.OptIn>
    {
        public override UpdateOptInsRequestItemDto Adapt(Models.OptIn model)
        {
            if (model == null)
                return null;

            return new UpdateOptInsRequestItemDto
            {
                OptInRef = ToOptInRefDto(model.CategoryReference),
                Subscriptions = ToSubscriptions(model.Channels)
            };
        }

        /// <summary>
        /// A null channel list stays null, while an empty list gives an empty subscription list, so
        /// the two cases reach the request differently. Each channel keeps its subscribed flag.
        /// </summary>
        private List<SubscriptionDto>? ToSubscriptions(List<OptInChannel>? optInChannels)
        {
            if (optInChannels == null)
                return null;
            
            List<SubscriptionDto> toReturn = new List<SubscriptionDto>();
            foreach (var optInChannel in optInChannels)
            {
                toReturn.Add(new SubscriptionDto() { Type = ToChannelTypeDto(optInChannel.Type), IsSubscribed = optInChannel.IsSubscribed });
            }
            return toReturn;
        }
        
        /// <summary>
        /// Covers three categories; any other value, including one cast from an unlisted number,
        /// yields null.
        /// </summary>
        private static string? ToOptInRefDto(Models.Enums.OptIn.OptInCategoryReference categoryReference)
        {
            switch (categoryReference)
            {
                case Models.Enums.OptIn.OptInCategoryReference.CUSTOMIZED_MARKETING:
                    return "customized_marketing";
                case Models.Enums.OptIn.OptInCategoryReference.GENERAL_MARKETING:
                    return "general_marketing";
                case Models.Enums.OptIn.OptInCategoryReference.CUSTOMIZED_PARTNERS_MARKETING:
                    return "customized_partners_marketing";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps the five channel types to their lowercase names; other values yield null.
        /// </summary>
        private static string? ToChannelTypeDto(Models.Enums.OptIn.OptInChannelType type)
        {
            switch (type)
            {
                case Models.Enums.OptIn.OptInChannelType.EMAIL:
                    return "email";
                case Models.Enums.OptIn.OptInChannelType.NOTIFICATION:
                    return "notification";
                case Models.Enums.OptIn.OptInChannelType.PHONE:
                    return "phone";
                case Models.Enums.OptIn.OptInChannelType.POST:
                    return "post";
                case Models.Enums.OptIn.OptInChannelType.WEB:
                    return "web";
                default:
                    return null;
            }
        }
    }
}
