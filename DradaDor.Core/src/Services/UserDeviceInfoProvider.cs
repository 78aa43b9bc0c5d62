using System;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// User device info provider implementation.
    /// </summary>
    /// <seealso cref="UserDeviceInfoProvider"/>
    public class UserDeviceInfoProvider : IUserDeviceInfoProvider
    {
        #region Fields
        private readonly ISecureStorage _secureStorage;
        #endregion

        #region Constructors
        public UserDeviceInfoProvider(ISecureStorage secureStorage)
        {
            _secureStorage = secureStorage;
        }
        #endregion

        #region IUserDeviceInfoProvider Implementation
        /// <summary>
        /// Gets the user identifier.
        /// </summary>
        /// <returns>The user id asynchronous.</returns>
        public async Task<string> GetUserIdAsync()
        {
            // We will store a new Guid if it's not stored.
            var mobileClientId = await _secureStorage.GetAsync("UserId").ConfigureAwait(false);
            // An empty or whitespace value counts as absent, so a new Guid replaces it and is
            // stored for later calls.
            if(string.IsNullOrWhiteSpace(mobileClientId))
            {
                mobileClientId = Guid.NewGuid().ToString();
                await _secureStorage.SetAsync("UserId", mobileClientId).ConfigureAwait(false);
            }

            return mobileClientId;
        }

        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        /// <returns>The device id asynchronous.</returns>
        public async Task<string> GetDeviceIdAsync()
        {
            // We will store a new Guid if it's not stored.
            var mobileDeviceId = await _secureStorage.GetAsync("DeviceId").ConfigureAwait(false);
            // Same rule as the user id: a blank stored value is replaced by a new Guid that then
            // stays stable across calls.
            if(string.IsNullOrWhiteSpace(mobileDeviceId))
            {
                mobileDeviceId = Guid.NewGuid().ToString();
                await _secureStorage.SetAsync("DeviceId", mobileDeviceId).ConfigureAwait(false);
            }

            return mobileDeviceId;
        }

        /// <summary>
        /// Resets the user identifier.
        /// </summary>
        /// <returns>The new user Id.</returns>
        public Task<string> ResetUserIdAsync()
        {
            // Removing the key first makes the following read miss and store a fresh Guid, which
            // is the value returned.
            _secureStorage.Remove("UserId");

            return GetUserIdAsync();
        }
        #endregion
    }
}
