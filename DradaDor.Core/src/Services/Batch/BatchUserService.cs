/*
 * Builds a technical user id: the Base64 of the three-letter country code, an underscore and a
 * user id, cached in secure storage under "BatchTechnicalUserId". GetEncryptedTechnicalIdAsync
 * returns the cached value when one is present and otherwise calls
 * GetEncryptedTechnicalIdHttpOnlyAsync. That method always rebuilds the value and overwrites the
 * cache. The user id is the profile's InternalTechnicalId when the user is logged in and it can be
 * read, and the device id otherwise.
 */
using DradaDor.Base.AppService;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Batch
{
    public sealed class BatchUserService : IBatchUserService
    {
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly ISecureStorage _secureStorage;
        private readonly ICountryService _countryService;
        private readonly IUserDeviceInfoProvider _userDeviceInfoProvider;

        public BatchUserService(ISecureStorage secureStorage, IUserProfileAppServiceFactory userProfileAppServiceFactory, ICountryService countryService, IUserDeviceInfoProvider userDeviceInfoProvider)
        {
            _secureStorage = secureStorage;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _countryService = countryService;
            _userDeviceInfoProvider = userDeviceInfoProvider;
        }

        /// <summary>
        /// Returns null rather than throwing when the profile service is missing, the profile is
        /// null or any call fails. Because every exception is caught, a cancellation raised by the
        /// awaited calls also ends as null instead of propagating.
        /// </summary>
        private async Task<string> GetInternalTechnicalIdAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            try
            {
                var appService = await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.Default, cancellationToken).ConfigureAwait(false);
                if (appService == null)
                {
                    return null;
                }

                var userProfile = await appService.GetAsync(cancellationToken).ConfigureAwait(false);

                return userProfile?.InternalTechnicalId;
            }
            catch (Exception)
            {
                //We might get an error if user is not logged in in which case we fallback on AdvertisingId.
                return null;
            }
        }

        public async Task<string> GetEncryptedTechnicalIdAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // A null, empty or whitespace-only stored value counts as absent and triggers a full
            // rebuild.
            var batchTechnicalUserId = await _secureStorage.GetAsync("BatchTechnicalUserId").ConfigureAwait(false);

            return string.IsNullOrWhiteSpace(batchTechnicalUserId) ?
                await GetEncryptedTechnicalIdHttpOnlyAsync(cancellationToken).ConfigureAwait(false) :
                batchTechnicalUserId;
        }

        public async Task<string> GetEncryptedTechnicalIdHttpOnlyAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            string internalTechnicalId = null;
            if (await _secureStorage.IsUserLoggedInAsync().ConfigureAwait(false))
            {
                internalTechnicalId = await GetInternalTechnicalIdAsync(cancellationToken).ConfigureAwait(false);
            }

            // A null internal id, whether the user is logged out or the profile lookup failed,
            // falls back to the device id.
            var userId = internalTechnicalId ?? await _userDeviceInfoProvider.GetDeviceIdAsync().ConfigureAwait(false);

            if (_countryService == null)
            {
                return null;
            }

            var country = _countryService.GetCountryFromPreferences();
            // Without a preferred country no id is built and nothing is written, so the cached
            // value stays as it was.
            if (country == Country.None)
            {
                return null;
            }

            var countryCode = await _countryService.GetThreeLettersCountryFromCountryAsync(country, cancellationToken).ConfigureAwait(false);
            // Example: country code "FRA" and user id "42" give the ASCII bytes of "FRA_42", which
            // Base64 turns into "RlJBXzQy". Any non-ASCII character in either part becomes '?'
            // under Encoding.ASCII.
            var batchTechnicalId = Convert.ToBase64String(Encoding.ASCII.GetBytes(countryCode + "_" + userId));

            await _secureStorage.SetAsync("BatchTechnicalUserId", batchTechnicalId).ConfigureAwait(false);
            return batchTechnicalId;
        }
    }
}
