/*
 * Declares async calls for the user profile and its edit configuration, each result wrapped in
 * IAppServiceBase.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.UserProfile
{
    public interface IUserProfileAppServiceFactory
    {
        /// <summary>
        /// global:: is needed here because inside the DradaDor.Core.AppServices.UserProfile
        /// namespace the bare name UserProfile would resolve to that namespace.
        /// </summary>
        Task<IAppServiceBase<global::DradaDor.Models.UserProfile>> GetUserProfileAsync(UpdateMode updateMode, CancellationToken cancellationToken);

        /// <summary>
        /// Same as the overload above but also passes a dictionary of string parameters.
        /// </summary>
        Task<IAppServiceBase<global::DradaDor.Models.UserProfile>> GetUserProfileAsync(Dictionary<string, string> parameters, UpdateMode updateMode, CancellationToken cancellationToken);

        Task<IAppServiceBase<UserProfileEditionConfiguration>> GetEditProfileConfigurationAsync(CancellationToken cancellationToken);
    }
}
