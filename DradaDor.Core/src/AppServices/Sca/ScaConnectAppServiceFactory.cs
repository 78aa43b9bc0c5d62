/*
 * Provides the Sca connect challenge service. It gets the service from the base class Get under
 * the fixed key string "ConnectChallenge" and returns the concrete type in a task that is already
 * complete, with no properties to set.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Models.Sca;

namespace DradaDor.Core.AppServices.Sca
{
    public class ScaConnectAppServiceFactory : AppServiceFactoryBase, IScaConnectAppServiceFactory
    {
        public Task<ScaConnectChallengeAppService> GetConnectChallengeAppServiceAsync(
            CancellationToken cancellationToken)
        {
            var appService = Get<ScaConnectChallengeAppService, ScaConnectChallenge>($"ConnectChallenge");

            return Task.FromResult(appService);
        }
    }
}
