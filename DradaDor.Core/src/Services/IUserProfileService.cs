/*
 * Declares user profile reads and writes. The profile can be fetched plainly, with a parameter
 * dictionary, through an optimized variant, or as a technical profile. The service also exposes
 * the edit configuration and edits of the profile and password. Email change uses two calls,
 * RequestChangeEmailAsync and ChangeEmailAsync, each with its own model.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services
{
    public interface IUserProfileService
    {
        Task<UserProfile> GetUserProfileOptimizedAsync(Dictionary<string, string> parameters, CancellationToken cancellationToken);
        Task<UserProfile> GetUserProfileAsync(CancellationToken cancellationToken);
        Task<UserProfile> GetUserProfileAsync(Dictionary<string,string> parameters, CancellationToken cancellationToken);
        Task<UserProfile> GetTechnicalUserProfileAsync(CancellationToken cancellationToken);
        Task<UserProfileEditionConfiguration> GetEditProfileConfigurationAsync(CancellationToken cancellationToken);
        Task EditUserProfileAsync(UserProfile userProfile, CancellationToken cancellationToken);
        Task ChangeUserPasswordAsync(UserPassword userPassword, CancellationToken cancellationToken);
        Task ChangeEmailAsync(ChangeEmail changeEmail, CancellationToken cancellationToken);
        Task RequestChangeEmailAsync(RequestChangeEmail requestChangeEmail, CancellationToken cancellationToken);
    }
}
