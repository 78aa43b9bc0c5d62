/*
 * Copies an autoconnect URI and its required flag from the DTO into AutoconnectUriData, returning
 * null for a null DTO.
 */
using JetBrains.Annotations;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class AutoconnectUriAdapter : AdapterGetBase<AutoconnectUriDto, AutoconnectUriData>
    {
        public override AutoconnectUriData Adapt([CanBeNull] AutoconnectUriDto dto)
        {
            if (dto == null)
                return null;

            return new AutoconnectUriData
            {
                Uri = dto.Uri,
                AutoconnectRequired = dto.AutoconnectRequired
            };
        }
    }
}
