/*
 * Loads the configuration for editing the user profile by calling
 * IUserProfileService.GetEditProfileConfigurationAsync and returning its task unchanged. No inputs
 * are needed, so UserProfileAppServiceFactory asks for it under the fixed key string
 * "EditProfileConfiguration".
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services;

namespace DradaDor.Core.AppServices.UserProfile
{
    public class GetUserProfileEditionConfigurationAppService: AppServiceBase<Models.UserProfileEditionConfiguration>
    {
        private readonly IUserProfileService _userProfileService;

        protected override bool SingleJobExecution => false;
        
        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;
        
        public GetUserProfileEditionConfigurationAppService(IUserProfileService userProfileService)
        {
            _userProfileService = userProfileService;
        }

        protected override Task<Models.UserProfileEditionConfiguration> RunAsync(CancellationToken cancellationToken)
        {
            return _userProfileService.GetEditProfileConfigurationAsync(cancellationToken);
        }
    }
}
