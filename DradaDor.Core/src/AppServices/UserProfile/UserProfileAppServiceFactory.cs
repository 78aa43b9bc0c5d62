/*
 * Hands out the user profile app services. Each method gets an instance from the base class Get
 * under a key string built from the update mode and, in the second overload, from the parameters.
 * It sets the matching properties and returns the instance in a task that is already complete.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Base.Services.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.UserProfile
{
    public class UserProfileAppServiceFactory: AppServiceFactoryBase, IUserProfileAppServiceFactory
    {
        /// <summary>
        /// The separator passed to ToKeysAndValuesJoinedInOrderString when the parameters are
        /// turned into part of the key string.
        /// </summary>
        private const string KeysSeparator = " ";
        
        public Task<IAppServiceBase<Models.UserProfile>> GetUserProfileAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // Only the mode goes into the key; for example, TouchBackEnd gives
            // "UserProfileTouchBackEnd".
            var appService = Get<GetUserProfileAppService, Models.UserProfile>($"UserProfile{updateMode}");

            appService.UpdateMode = updateMode;
            // A new empty dictionary replaces whatever parameters the instance held before, so
            // this overload always runs with no parameters.
            appService.Parameters = new Dictionary<string, string>();

            return Task.FromResult<IAppServiceBase<Models.UserProfile>>(appService);
        }

        public Task<IAppServiceBase<Models.UserProfile>> GetUserProfileAsync(Dictionary<string, string> parameters, UpdateMode updateMode,
            CancellationToken cancellationToken)
        {
            // Both the keys and the values go into the cache key, so only sets with the same keys
            // and values reuse one instance.
            var parameterKeyStr = parameters.ToKeysAndValuesJoinedInOrderString(KeysSeparator);
            
            // The joined parameter string is appended directly after the mode name.
            var appService = Get<GetUserProfileAppService, Models.UserProfile>($"UserProfile{updateMode}{parameterKeyStr}");

            appService.UpdateMode = updateMode;
            // The caller's dictionary is assigned as the same reference rather than a copy, so any
            // later change to it is seen by RunAsync.
            appService.Parameters = parameters;

            return Task.FromResult<IAppServiceBase<Models.UserProfile>>(appService);
        }

        public Task<IAppServiceBase<Models.UserProfileEditionConfiguration>> GetEditProfileConfigurationAsync(
            CancellationToken cancellationToken)
        {
            return Task.FromResult<IAppServiceBase<Models.UserProfileEditionConfiguration>>(
                Get<GetUserProfileEditionConfigurationAppService, Models.UserProfileEditionConfiguration>(
                    "EditProfileConfiguration"));
        }
    }
}
