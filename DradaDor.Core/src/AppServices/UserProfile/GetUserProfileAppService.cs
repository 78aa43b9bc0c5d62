/*
 * Loads the user profile through one of two IUserProfileService calls, chosen by UpdateMode. A
 * dictionary of parameters is sent with the call. UserProfileAppServiceFactory sets both
 * properties after it gets the instance.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.UserProfile
{
    public class GetUserProfileAppService : AppServiceBase<Models.UserProfile>
    {
        private readonly IUserProfileService _userProfileService;

        protected override bool SingleJobExecution => false;
        
        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;
        
        public UpdateMode UpdateMode { set; get; }
        
        public Dictionary<string, string> Parameters { get; set; }

        public GetUserProfileAppService(IUserProfileService userProfileService)
        {
            _userProfileService = userProfileService;
            // Starting from an empty dictionary means RunAsync has a non-null value even if no
            // caller assigns Parameters.
            Parameters = new Dictionary<string, string>();
        }

        protected override Task<Models.UserProfile> RunAsync(CancellationToken cancellationToken)
        {
            // Only TouchBackEnd takes the full GetUserProfileAsync call. Every other UpdateMode
            // value goes to GetUserProfileOptimizedAsync with the same parameters.
            if (UpdateMode == UpdateMode.TouchBackEnd)
            {
                return _userProfileService.GetUserProfileAsync(Parameters, cancellationToken);
            }

            return _userProfileService.GetUserProfileOptimizedAsync(Parameters, cancellationToken);
        }
    }
}
