/*
 * Turns a challenge response DTO into a ScaConnectChallenge that carries only its device
 * verification id. A null DTO gives null, and Link stays unset for ScaConnectApi to fill.
 */
using DradaDor.Api.V2.Dtos;
using DradaDor.Models.Sca;

namespace DradaDor.Api.V2.Adapters
{
    public class ScaConnectAdapter : AdapterGetBase<ScaConnectChallengeDto, ScaConnectChallenge>
    {
        public override ScaConnectChallenge Adapt(ScaConnectChallengeDto dto)
        {
            if (dto == null)
                return null;

            return new ScaConnectChallenge
            {
                DeviceVerificationId = dto.DeviceVerificationId
            };
        }
    }
}
