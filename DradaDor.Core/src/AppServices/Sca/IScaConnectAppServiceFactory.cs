/*
 * Declares one call that returns a ScaConnectChallengeAppService itself, not wrapped in
 * IAppServiceBase.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Sca
{
    public interface IScaConnectAppServiceFactory
    {
        Task<ScaConnectChallengeAppService> GetConnectChallengeAppServiceAsync(CancellationToken cancellationToken);
    }
}
