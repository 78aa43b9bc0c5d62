using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Services.Helpers;
using DradaDor.Models;
using DradaDor.Repository.Base;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// User profile service to get and update user profile details.
    /// </summary>
    public class UserProfileService : IUserProfileService
    {
        #region Fields
        /// <summary>
        /// The placeholder takes the parameter keys and values joined in key order, so each
        /// distinct parameter set has its own cache entry.
        /// </summary>
        private const string UserProfileMemoryKey = "Profile{0}";
        private const string UserProfileEditConfigurationMemoryKey = "EditProfileConfiguration";
        /// <summary>
        /// Separator between the joined parameter keys and between the joined values.
        /// </summary>
        private const string KeysSeparator = " ";
        private readonly IUserProfileApi _userProfileApi;
        private readonly ICacheManager _cacheManager;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UserProfileService"/> class.
        /// </summary>
        /// <param name="userProfileApi">The user profile API.</param>
        /// <param name="cacheManager">The cache manager.</param>
        public UserProfileService(IUserProfileApi userProfileApi, ICacheManager cacheManager)
        {
            _userProfileApi = userProfileApi;
            _cacheManager = cacheManager;
        }
        #endregion

        #region IUserProfileService Implementation
        /// <summary>
        /// Gets the user profile based on the given parameters.
        /// </summary>
        /// <param name="parameters">The extra parameters used to get different result level.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the user profile.</returns>
        public async Task<UserProfile> GetUserProfileOptimizedAsync(Dictionary<string,string> parameters, CancellationToken cancellationToken)
        {
            // Must be built exactly as in GetUserProfileWithResultLevelAsync, otherwise reads here
            // would never hit the entries written there.
            var key = GetUserProfileMemoryKey(parameters);
            var (hasValue, userProfile) = await _cacheManager.TryGetAsync<UserProfile>(key, cancellationToken).ConfigureAwait(false);
            if(hasValue)
            {
                //We consider the data is always valid, the only difference is the date time comparison
                return userProfile;
            }

            // On a miss the API is called, and the result is cached under the same key for five
            // minutes.
            userProfile = await GetUserProfileAsync(parameters, cancellationToken).ConfigureAwait(false);

            return userProfile;
        }

        /// <summary>
        /// Gets the user profile.
        /// </summary>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the user profile.</returns>
        public Task<UserProfile> GetUserProfileAsync(CancellationToken cancellationToken)
        {
            // An empty dictionary gives the cache key built from no parameter keys, separate from
            // every keyed variant.
            return GetUserProfileWithResultLevelAsync(new Dictionary<string, string>(), cancellationToken);
        }

        /// <summary>
        /// Gets the user profile based on the given parameters.
        /// </summary>
        /// <param name="parameters">The extra parameters used to get different result level.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the user profile.</returns>
        public Task<UserProfile> GetUserProfileAsync(Dictionary<string,string> parameters, CancellationToken cancellationToken)
        {
            return GetUserProfileWithResultLevelAsync(parameters, cancellationToken);
        }

        /// <summary>
        /// Gets the technical user profile.
        /// This method provides only the core informations of a user profile.
        /// Many informations return by the <see cref="GetUserProfileAsync(CancellationToken)"/> method are not returned by this method.
        /// </summary>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the user profile.</returns>
        public Task<UserProfile> GetTechnicalUserProfileAsync(CancellationToken cancellationToken)
        {
            // Cached under a key built from "result_level", so the reduced technical profile is
            // kept apart from the full profile.
            var parameters = new Dictionary<string, string> { { "result_level", "technical_only"}};
            return GetUserProfileWithResultLevelAsync(parameters, cancellationToken);
        }

        /// <summary>
        /// Gets the edit user profile configuration.
        /// </summary>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the edit user profile configuration.</returns>
        public async Task<UserProfileEditionConfiguration> GetEditProfileConfigurationAsync(CancellationToken cancellationToken)
        {
            var (hasValue, cachedConfiguration) = await _cacheManager.TryGetAsync<UserProfileEditionConfiguration>(UserProfileEditConfigurationMemoryKey, cancellationToken).ConfigureAwait(false);
            if(hasValue)
            {
                return cachedConfiguration;
            }

            var configuration = await _userProfileApi.GetUserProfileEditionConfigurationAsync(cancellationToken).ConfigureAwait(false);
            // A null configuration is returned but not cached, so the next call asks the API
            // again.
            if(configuration != null)
            {
                // Cached for five minutes; edits within that window are not seen until the entry
                // expires.
                await _cacheManager.AddAsync(UserProfileEditConfigurationMemoryKey, configuration, TimeSpan.FromMinutes(5), true, cancellationToken).ConfigureAwait(false);
            }

            return configuration;
        }

        /// <summary>
        /// Edits the user profile.
        /// </summary>
        /// <param name="userProfile">The user profile changes.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the asynchronous method token.</returns>
        public async Task EditUserProfileAsync(UserProfile userProfile, CancellationToken cancellationToken)
        {
            // A null profile is silently ignored instead of reaching the API.
            if(userProfile == null)
            {
                return;
            }

            // We do not set any value to nested property in cache manager because we can not predict the new values
            // We don't remove the entry either as the next update will erase the actual content of the cache

            await _userProfileApi.EditUserProfileAsync(userProfile, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Changes the user password.
        /// </summary>
        /// <param name="userPassword">The user password data.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the asynchronous method token.</returns>
        public async Task ChangeUserPasswordAsync(UserPassword userPassword, CancellationToken cancellationToken)
        {
            await _userProfileApi.ChangeUserPasswordAsync(userPassword, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Changes the email of the user.
        /// </summary>
        /// <param name="changeEmail">The change email.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns>An asynchronous token.</returns>
        public async Task ChangeEmailAsync(ChangeEmail changeEmail, CancellationToken cancellationToken)
        {
            await _userProfileApi.ChangeEmailAsync(changeEmail, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Requests a change of email address.
        /// </summary>
        /// <param name="requestChangeEmail">The request change email.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns>An asynchronous token.</returns>
        public async Task RequestChangeEmailAsync(RequestChangeEmail requestChangeEmail, CancellationToken cancellationToken)
        {
            await _userProfileApi.RequestChangeEmailAsync(requestChangeEmail, cancellationToken).ConfigureAwait(false);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Keys and values both go into the key, so sets with the same keys but other values get
        /// their own entry.
        /// </summary>
        private static string GetUserProfileMemoryKey(Dictionary<string, string> parameters)
        {
            return string.Format(UserProfileMemoryKey, parameters.ToKeysAndValuesJoinedInOrderString(KeysSeparator));
        }

        /// <summary>
        /// Gets the user profile from the API and keeps it in cache for the given parameters.
        /// </summary>
        /// <param name="parameters">The extra parameters used to get different result level.</param>
        /// <param name="cancellationToken">Asynchronous token used to cancel the operation.</param>
        /// <returns><see cref="Task"/> containing the user profile.</returns>
        private async Task<UserProfile> GetUserProfileWithResultLevelAsync(Dictionary<string,string> parameters, CancellationToken cancellationToken)
        {
            var userProfile = await _userProfileApi.GetUserProfileAsync(parameters, cancellationToken).ConfigureAwait(false);
            // Null results are not cached, so a failed fetch does not hide the profile for five
            // minutes.
            if(userProfile != null)
            {
                var key = GetUserProfileMemoryKey(parameters);
                await _cacheManager.AddAsync(key, userProfile, TimeSpan.FromMinutes(5), true, cancellationToken).ConfigureAwait(false);
            }

            return userProfile;
        }
        #endregion
    }
}
