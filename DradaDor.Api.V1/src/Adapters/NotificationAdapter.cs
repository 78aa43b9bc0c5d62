/*
 * Maps a NotificationDto to a Notification by copying its client inbox secret; a null DTO yields
 * null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class NotificationAdapter : AdapterGetBase<NotificationDto, Notification>
    {
        public override Notification Adapt(NotificationDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Notification
            {
                ClientInboxSecret = dto.ClientInboxSecret
            };
        }
    }
}
