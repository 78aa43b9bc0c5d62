/*
 * Runs the Sca connect challenge by calling IScaConnectService.ChallengeAsync and returning that
 * task unchanged. It takes no inputs, so ScaConnectAppServiceFactory hands it out under one fixed
 * key string. The class also implements IScaConnectChallengeAppService, though the factory returns
 * the concrete type.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Sca;
using DradaDor.Models.Sca;

namespace DradaDor.Core.AppServices.Sca
{
    public class ScaConnectChallengeAppService : AppServiceBase<ScaConnectChallenge>, IScaConnectChallengeAppService
    {
        private readonly IScaConnectService _scaConnectService;
        
        protected override bool SingleJobExecution => false;
        
        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;
        
        public ScaConnectChallengeAppService(IScaConnectService scaConnectService)
        {
            _scaConnectService = scaConnectService;
        }

        protected override Task<ScaConnectChallenge> RunAsync(CancellationToken cancellationToken)
        {
            return _scaConnectService.ChallengeAsync(cancellationToken);
        }
    }
}
