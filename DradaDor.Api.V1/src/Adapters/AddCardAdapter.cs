/*
 * Turns an add-card response DTO into an AddCardData model, parsing the association's status and
 * channel strings into enums. Any string that does not parse, or that parses to Unknown, is
 * reported to the event tracker under a category name. A null string maps to Unknown without being
 * reported.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using System;
using Enums = DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class AddCardAdapter : AdapterGetBase<AddCardDto, AddCardData>
    {
        private readonly IEventTracker _eventTracker;

        public AddCardAdapter(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }

        public override AddCardData? Adapt(AddCardDto dto)
        {
            if (dto == null)
                return null;

            // An Association object is always created; when the DTO has no association, its status
            // and channel become Unknown and its hint is null.
            return new AddCardData
                   {
                       Reference = dto.Reference,
                       Class = dto.Class,
                       IsVirtual = dto.IsVirtual,
                       Association = new Association
                                     {
                                         Status = ToAddCardStatusType(dto.Association?.Status),
                                         Hint = dto.Association?.Hint,
                                         Channel = ToAddCardChannelType(dto.Association?.Channel)
                                     }
                   };
        }

        private Enums.AddCardStatusType ToAddCardStatusType(string? status)
        {
            if (status == null)
            {
                return Enums.AddCardStatusType.Unknown;
            }

            // Parsing ignores case. A parse failure and a literal match on Unknown both end up as
            // Unknown, so both are reported.
            var type = Enum.TryParse<Enums.AddCardStatusType>(status, true, out var result) ? result : Enums.AddCardStatusType.Unknown;
            if (type == Enums.AddCardStatusType.Unknown)
                _eventTracker.UnknownData(status, "AddCardAssociationStatus");
            return type;
        }

        private Enums.AddCardChannelType ToAddCardChannelType(string? channel)
        {
            if (channel == null)
            {
                return Enums.AddCardChannelType.Unknown;
            }

            // Underscores are removed before parsing, so a value such as "ab_cd" is matched
            // against an enum member named AbCd (case-insensitively). The reported value is the
            // string without underscores, not the raw input.
            var sanitizedChannel = channel.Replace("_", string.Empty);
            var type = Enum.TryParse<Enums.AddCardChannelType>(sanitizedChannel, true, out var result) ? result : Enums.AddCardChannelType.Unknown;
            if (type == Enums.AddCardChannelType.Unknown)
                _eventTracker.UnknownData(sanitizedChannel ?? string.Empty, "AddCardAssociationChannel");
            return type;
        }
    }
}
