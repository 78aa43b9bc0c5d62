/*
 * Converts wallet digitization DTOs to models, carrying EncryptedData over as EncryptedPassData. A
 * null DTO returns null, and the null-forgiving operator silences the nullable warning.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class DigitizationDataAdapter : AdapterGetBase<DigitizationDataDto, DigitizationData>
    {
        public override DigitizationData Adapt(DigitizationDataDto dto)
        {
            if (dto == null)
                return null!;

            return new DigitizationData
            {
                AuthenticationData = dto.AuthenticationData,
                EncryptedPassData = dto.EncryptedData,
                EphemeralPublicKey = dto.EphemeralPublicKey
            };
        }
    }
}
