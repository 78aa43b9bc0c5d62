using DradaDor.Base.AppService;
using DradaDor.Models.Sca;

namespace DradaDor.Core.AppServices.Sca
{
    /// <summary>
    /// Asks the backend for an SCA connect challenge.
    /// </summary>
    public interface IScaConnectChallengeAppService : IAppServiceBase<ScaConnectChallenge>
    {
    }
}
