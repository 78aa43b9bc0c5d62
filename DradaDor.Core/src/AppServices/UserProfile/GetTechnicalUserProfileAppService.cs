/*
 * Loads the technical user profile by calling IUserProfileService.GetTechnicalUserProfileAsync and
 * returning its task unchanged. It takes no inputs and has no properties to set before it runs.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services;

namespace DradaDor.Core.AppServices.UserProfile
{
    public class GetTechnicalUserProfileAppService: AppServiceBase<Models.UserProfile>
    {
        private readonly IUserProfileService _userProfileService;

        protected override bool SingleJobExecution => false;
        
        protected override int CacheTimeoutSeconds => 3;
        
        protected override bool AllowParallelExecution => false;
        
        public GetTechnicalUserProfileAppService(IUserProfileService userProfileService)
        {
            _userProfileService = userProfileService;
        }

        protected override Task<Models.UserProfile> RunAsync(CancellationToken cancellationToken)
        {
            return _userProfileService.GetTechnicalUserProfileAsync(cancellationToken);
        }
    }
}
