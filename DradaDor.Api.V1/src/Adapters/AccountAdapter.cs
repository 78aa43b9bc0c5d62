/*
 * Converts an account model into the DTO sent to the API. Scalar fields are copied across, and
 * enums become lowercase strings. Nested parts go through the private helpers: the home address is
 * copied field by field, and opt-ins map to category references with per-channel subscriptions.
 * The card to add is handed to a new CardToAddAdapter. A null at any nested level stays null in
 * the DTO rather than becoming an empty object, and enum values without a mapping become null
 * strings.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using System.Collections.Generic;
using Enums = DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class AccountAdapter : AdapterPostBase<AccountDto, Models.Account>
    {
        public override AccountDto? Adapt(Models.Account model)
        {
            if (model == null)
                return null;

            // Several fields are renamed on the way out: HonorificPerson feeds Greetings, IdNumber
            // becomes AdditionalId, HasAcceptedGdpr becomes HasAgreedGdpr and HomeAddress becomes
            // Address.
            return new AccountDto
                   {
                       Username = model.Username,
                       Password = model.Password,
                       Greetings = ToGreetings(model.HonorificPerson),
                       AdditionalId = model.IdNumber,
                       FirstName = model.FirstName,
                       LastName = model.LastName,
                       PhoneNumber = model.PhoneNumber,
                       HasAcceptedTermsAndConditions = model.HasAcceptedTermsAndConditions,
                       HasAgreedGdpr = model.HasAcceptedGdpr,
                       BirthDate = model.BirthDate,
                       CardToAddDto = new CardToAddAdapter().Adapt(model.CardToAdd),
                       OptIns = ToOptIns(model.OptIns),
                       Address = ToAddress(model.HomeAddress)
                   };
        }
        
        private UserProfileAddressDto? ToAddress(UserProfileAddress? model)
        {
            if (model == null)
                return null;

            // Each property is assigned only when the model value is not null, so a missing value
            // leaves the DTO property at whatever its own initializer gives; Country is written to
            // CountryName.
            var dto = new UserProfileAddressDto();
            if(model.CityName != null)
            {
                dto.CityName = model.CityName;
            }
            if(model.CountyCode != null)
            {
                dto.CountyCode = model.CountyCode;
            }
            if(model.CountyName != null)
            {
                dto.CountyName = model.CountyName;
            }
            if(model.StreetName != null)
            {
                dto.StreetName = model.StreetName;
            }
            if(model.StreetNumber != null)
            {
                dto.StreetNumber = model.StreetNumber;
            }
            if(model.ZipCode != null)
            {
                dto.ZipCode = model.ZipCode;
            }
            if(model.Country != null)
            {
                dto.CountryName = model.Country;
            }

            return dto;
        }

        private List<OptInDto>? ToOptIns(List<Models.OptIn>? model)
        {
            if (model == null)
                return null;

            // One OptInDto is produced per model entry, in the same order; an entry with an
            // unmapped category is kept with a null reference rather than dropped.
            var optIns = new List<OptInDto>();
            foreach (var optIn in model)
            {
                optIns.Add(new OptInDto
                           {
                               OptInReference = GetOptInReference(optIn.CategoryReference),
                               Subscriptions = GetSubscriptions(optIn.Channels)
                           });
            }

            return optIns;
        }

        private string? GetOptInReference(Enums.OptIn.OptInCategoryReference optInCategoryReference)
        {
            // Only the three listed categories have wire strings; any other value returns null.
            switch (optInCategoryReference)
            {
                case Enums.OptIn.OptInCategoryReference.GeneralMarketing:
                    return "general_marketing";
                case Enums.OptIn.OptInCategoryReference.CustomizedMarketing:
                    return "customized_marketing";
                case Enums.OptIn.OptInCategoryReference.CustomizedPartnersMarketing:
                    return "customized_partners_marketing";
                default:
                    return null;
            }
        }

        private List<SubscriptionDto>? GetSubscriptions(List<OptInChannel>? optInChannels)
        {
            // A null channel list yields null subscriptions, while an empty list yields an empty
            // list.
            if (optInChannels == null)
                return null;

            var subscriptions = new List<SubscriptionDto>();

            foreach (var optInChannel in optInChannels)
            {
                subscriptions.Add(new SubscriptionDto
                                  {
                                      Type = GetChannelType(optInChannel.Type),
                                      IsSubscribed = optInChannel.IsSubscribed
                                  });
            }

            return subscriptions;
        }

        private string? GetChannelType(Enums.OptIn.OptInChannelType? channelType)
        {
            // The parameter is nullable, so a null channel type reaches the default branch and
            // also maps to null.
            switch (channelType)
            {
                case Enums.OptIn.OptInChannelType.Email:
                    return "email";
                case Enums.OptIn.OptInChannelType.Notification:
                    return "notification";
                case Enums.OptIn.OptInChannelType.Phone:
                    return "phone";
                default:
                    return null;
            }
        }

        private string? ToGreetings(Enums.HonorificPerson accountHonorificPerson)
        {
            // Unknown maps to null; any other value becomes its enum member name in lower case,
            // using the invariant culture so the result does not depend on the device locale.
            return accountHonorificPerson == Enums.HonorificPerson.Unknown ?
                   (string?)null :
                   accountHonorificPerson.ToString().ToLowerInvariant();
        }
    }
}
