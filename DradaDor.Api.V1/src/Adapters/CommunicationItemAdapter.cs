/*
 * Converts a banner communication DTO to a CommunicationItem by copying reference, texts, image
 * and action links, action label and the auto-connect flag; a null DTO gives null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models.Banners;

namespace DradaDor.Api.V1.Adapters
{
    public class CommunicationItemAdapter : AdapterGetBase<CommunicationItemDto, CommunicationItem>
    {
        public override CommunicationItem Adapt(CommunicationItemDto dto)
        {
            if (dto == null)
                return null;

            return new CommunicationItem
            {
                Reference = dto.Reference,
                Title = dto.Title,
                Body = dto.Body,
                ImageUrl = dto.ImageUrl,
                ActionUrl = dto.ActionUrl,
                ActionLabel = dto.ActionLabel,
                AutoConnect = dto.AutoConnect,
            };
        }
    }
}
