/*
 * Async contract for reading and editing a user profile, fetching its edition configuration, and
 * changing the password or email, with email change split into separate request and change calls.
 */
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Benefits
{
    public interface IUserProfileApi
    {
        /// <summary>
        /// Profile lookup takes its criteria as a string key-value dictionary.
        /// </summary>
        Task<UserProfile> GetUserProfileAsync(Dictionary<string, string> parameters, CancellationToken cancellationToken);

        Task EditUserProfileAsync(UserProfile userProfile, CancellationToken cancellationToken);

        Task<UserProfileEditionConfiguration> GetUserProfileEditionConfigurationAsync(CancellationToken cancellationToken);

        Task ChangeUserPasswordAsync(UserPassword userPassword, CancellationToken cancellationToken);

        Task ChangeEmailAsync(ChangeEmail changeEmail, CancellationToken cancellationToken);

        Task RequestChangeEmailAsync(RequestChangeEmail requestChangeEmail, CancellationToken cancellationToken);
    }
}
