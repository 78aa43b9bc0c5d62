/*
 * Maps a contact reason DTO to the model by copying reference, label and hint; a null DTO gives
 * null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class ContactReasonAdapter : AdapterGetBase<ContactReasonDto, ContactReason>
    {
        public override ContactReason Adapt(ContactReasonDto dto)
        {
            if (dto == null)
                return null;

            return new ContactReason
            {
                Reference = dto.Reference,
                Label = dto.Label,
                Hint = dto.Hint
            };
        }
    }
}
