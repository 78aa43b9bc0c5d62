/*
 * Signs the user out by tearing down local session state, optionally after revoking tokens on the
 * server. LogoutAsync closes native notifications, then tries revocation, logging any failure
 * instead of throwing. It then wipes weak database data and in-memory repositories and resets the
 * empty-card-list preferences. Next it empties secure storage except for a fixed list of device
 * keys plus per-entry Sca_ keys, and finally clears the cache manager and image memory.
 * ConnectionExpiredAsync runs that with revocation and then returns to the main view.
 */
using DradaDor.Api.V1.Logout;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Notification;
using DradaDor.Core.ViewServices;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.Affiliates;
using DradaDor.Repository.Core.Referentials;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Authenticate
{
    public class LogoutService : ILogoutService
    {
        private readonly IEventTracker _eventTracker;
        private readonly ISecureStorage _secureStorage;
        private readonly IPreferences _preferences;

        private readonly IDatabaseConnection _databaseConnection;
        private readonly IAffiliatesInMemoryRepository _affiliatesInMemoryRepository;
        private readonly IReferentialsInMemoryRepository _referentialsInMemoryRepository;

        private readonly INavigationService _navigationService;
        private readonly IImageCacheService _imageCacheService;
        private readonly ILogoutApi _logoutApi;
        private readonly INativeNotificationService _nativeNotificationService;
        private readonly ICacheManager _cacheManager;

        public LogoutService(
            IEventTracker eventTracker,
            ISecureStorage secureStorage,
            IPreferences preferences,
            IDatabaseConnection databaseConnection,
            IAffiliatesInMemoryRepository affiliatesInMemoryRepository,
            IReferentialsInMemoryRepository referentialsInMemoryRepository,
            INavigationService navigationService,
            IImageCacheService imageCacheService,
            ILogoutApi logoutApi,
            INativeNotificationService nativeNotificationService,
            ICacheManager cacheManager)
        {
            _eventTracker = eventTracker;
            _secureStorage = secureStorage;
            _preferences = preferences;

            _databaseConnection = databaseConnection;
            _affiliatesInMemoryRepository = affiliatesInMemoryRepository;
            _referentialsInMemoryRepository = referentialsInMemoryRepository;

            _navigationService = navigationService;
            _imageCacheService = imageCacheService;
            _logoutApi = logoutApi;
            _nativeNotificationService = nativeNotificationService;
            _cacheManager = cacheManager;
        }

        /// <summary>
        /// The single-argument overload always revokes on the server.
        /// </summary>
        public Task LogoutAsync(CancellationToken cancellationToken)
        {
            return LogoutAsync(true, cancellationToken);
        }

        public async Task LogoutAsync(bool withRevocation, CancellationToken cancellationToken)
        {
            // The notification service may be absent. When present, its notifications are cleared
            // first, ahead of the revocation call.
            if (_nativeNotificationService != null)
            {
                _nativeNotificationService.CloseWalletNoDefaultCardNotification();
                await _nativeNotificationService.ClearIdemiaNotificationAsync(cancellationToken).ConfigureAwait(false);
            }

            if (withRevocation)
            {
                // Every exception from revocation is caught and logged, so a failed or canceled
                // server call never stops the local cleanup below. Cancellation also logs an extra
                // information event.
                try
                {
                    await _logoutApi.FullRevocationAsync(cancellationToken).ConfigureAwait(false);
                }
                catch (ServiceException ex) when (ex.ErrorKind == ServiceErrorKind.Canceled)
                {
                    _eventTracker.Information("Operation canceled on logout");
                    _eventTracker.Error(ex);
                }
                catch (OperationCanceledException ex)
                {
                    _eventTracker.Information("Operation canceled on logout");
                    _eventTracker.Error(ex);
                }
                catch (Exception ex)
                {
                    _eventTracker.Error(ex);
                }
            }

            // Uses CancellationToken.None, so the caller's cancellation cannot stop the removal of
            // weak data.
            await _databaseConnection.CleanWeakDataAsync(CancellationToken.None).ConfigureAwait(false);
            _affiliatesInMemoryRepository.Clear();
            _referentialsInMemoryRepository.Clear();

            // Secure storage entries named here survive the wipe below; all other secure storage
            // keys are removed.
            var keys = new List<string>
            {
                "NotificationToken",
                "RawNotificationToken",
                "EPayNotificationToken",
                "DeviceId",
                "STORAGE_KEY",
                "STORAGE_IV",
                "UserName"
            };

            // Each non-empty comma-separated entry of this preference adds two Sca_ keys to the
            // keep list. For example, "a,,b" keeps Sca_a_KeyringId, Sca_a_UriId, Sca_b_KeyringId
            // and Sca_b_UriId.
            var protectedCards = _preferences.Get("{0}", null);
            if (!string.IsNullOrEmpty(protectedCards))
            {
                var protectedCardsArray =
                    protectedCards.Split(",", StringSplitOptions.RemoveEmptyEntries);
                foreach (var protectedCard in protectedCardsArray)
                {
                    keys.Add(string.Concat("Sca_", protectedCard, "_KeyringId"));
                    keys.Add(string.Concat("Sca_", protectedCard, "_UriId"));
                }
            }

            // Resets the empty-list flag and its timestamp so no empty-list state carries over
            // past logout.
            _preferences.Set("CardsServiceIsCardListEmpty", false);
            _preferences.Set("CardsServiceLastUpdateForEmptyList", DateTime.MinValue);

            await RemoveAllExceptSpecificsKeysAsync(keys).ConfigureAwait(false);

            // Shared caches are cleared last, after secure storage has been rewritten.
            await _cacheManager.ClearCacheAsync(cancellationToken);
            _imageCacheService.ClearMemory();
        }

        /// <summary>
        /// Removes all the keys except the specified ones in <paramref name="keys"/>.
        /// The <paramref name="keys"/> will keep the values in the storage.
        /// </summary>
        private async Task RemoveAllExceptSpecificsKeysAsync(IReadOnlyCollection<string> keys)
        {
            // A null list returns without removing anything.
            if (keys == null)
            {
                return;
            }

            // download the values in parallel before deleting the storage content
            var setTasks = new List<Task>(keys.Count);
            var getTasks = new Dictionary<string, Task<string>>();
            // Reads start for all keys at once and empty names are skipped. Keys must be distinct,
            // since a repeated key makes Dictionary.Add throw.
            foreach (var key in keys)
            {
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }

                var getToken = _secureStorage.GetAsync(key);
                if (getToken != null)
                {
                    getTasks.Add(key, getToken);
                }
            }

            // All reads must complete before RemoveAll, otherwise a value would be lost between
            // the wipe and its rewrite.
            await Task.WhenAll(getTasks.Values).ConfigureAwait(false);
            _secureStorage.RemoveAll();

            foreach (var (key, getTask) in getTasks)
            {
                var token = await getTask.ConfigureAwait(false);
                // Keys with no stored value are not re-created, so only entries that existed
                // before logout come back.
                if (token == null)
                {
                    continue;
                }

                setTasks.Add(_secureStorage.SetAsync(key, token));
            }

            await Task.WhenAll(setTasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the full logout first, then navigates with CancellationToken.None so navigation to
        /// the main view still runs even if the caller's token was canceled during logout.
        /// </summary>
        public async Task ConnectionExpiredAsync(CancellationToken cancellationToken)
        {
            await LogoutAsync(cancellationToken).ConfigureAwait(false);
            await _navigationService.NavigateToMainViewAsync(CancellationToken.None, new IntroductivePageParameter(true, false, false))
                .ConfigureAwait(false);
        }
    }
}
