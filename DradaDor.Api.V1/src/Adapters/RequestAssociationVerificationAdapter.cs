/*
 * Maps the response for confirming a new card. The hint is copied as it is. The channel string is
 * parsed into AddCardChannelType, and any value that does not parse is reported to the event
 * tracker under the key AddCardRequestAssociationVerification.
 */
using System;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    /// <summary>
    /// Maps the verification hint and the channel used to confirm adding a card.
    /// </summary>
    public class RequestAssociationVerificationAdapter : AdapterGetBase<RequestAssociationVerificationDto, RequestAssociationVerificationData>
    {
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// The tracker is called without a null check when a channel is not recognised, so it must
        /// be supplied.
        /// </summary>
        public RequestAssociationVerificationAdapter(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }
        public override RequestAssociationVerificationData Adapt(RequestAssociationVerificationDto dto)
        {
            if (dto == null)
                return null;

            return new RequestAssociationVerificationData
            {
                Hint = dto.Hint,
                Channel = ToAddCardChannelType(dto.Channel)
            };
        }

        /// <summary>
        /// Parsing ignores case. Null or unmatched values give Unknown.
        /// </summary>
        private AddCardChannelType ToAddCardChannelType(string channel)
        {
            var result =
                Enum.TryParse(channel, true, out AddCardChannelType cardChannelType)
                ? cardChannelType
                : AddCardChannelType.Unknown;
            // The test is on the result, so a value that names the Unknown member itself is also
            // reported.
            if (result == AddCardChannelType.Unknown)
                _eventTracker.UnknownData(channel ?? string.Empty, "AddCardRequestAssociationVerification");

            return result;
        }
    }
}
