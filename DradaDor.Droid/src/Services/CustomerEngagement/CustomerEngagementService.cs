/*
 * Connects the app to the Batch SDK on Android for in-app landing messages and the Batch inbox.
 * StoreNotificationPayload queues push bundles that carry a landing message, and
 * ShowPendingMessages shows and clears them. When the queue is empty, ShowPendingMessages shows
 * the SDK's own pending message instead. Inbox reads go through GetNotificationsAsync, which,
 * depending on the update mode, calls a per-user BatchInboxFetcher, reads an in-memory cache, or
 * decrypts rows from a SQLite table. Each API fetch rewrites both stores and sets _isChacheValid,
 * while marking a notification read or deleted clears both and resets the flag. A deeplink can
 * also be held to be opened after login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using BatchSDK.Android;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Security;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Services.Batch;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Droid.Base;
using DradaDor.Droid.Hardware;
using DradaDor.Droid.Helpers;
using DradaDor.Models.BatchInboxNotifications;
using DradaDor.Models.Enums;
using DradaDor.Repository;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.InboxNotifications;
using DradaDor.Repository.Entities;
using Plugin.CurrentActivity;
using UpdateMode = DradaDor.Models.Enums.UpdateMode;
using BatchPushPayload = BatchSDK.Android.BatchPushPayload;

namespace DradaDor.Droid.Services.CustomerEngagement
{
    public class CustomerEngagementService : ICustomerEngagementService
    {
        private const string Tag = nameof(CustomerEngagementService);
        /// <summary>
        /// Passed to the fetcher's SetMaxPageSize when it is built, so it caps how many
        /// notifications one page request asks Batch for.
        /// </summary>
        private const int MaxNotificationsPageSize = 50;
        /// <summary>
        /// Threshold for FetchNewNotificationsAsync, which keeps requesting pages until at least
        /// this many notifications are fetched or none remain; if each page held 8 items, the
        /// counts would go 8, 16, 24 and stop after the third page.
        /// </summary>
        private const int DefaultNotificationsPageSize = 20;
        /// <summary>
        /// Five minutes, used both as the in-memory cache lifetime and as the maximum age of a
        /// SQLite row in FetchNotificationsWithTimeSpanCheckAsync.
        /// </summary>
        private readonly static TimeSpan CacheExpirationTimeSpan = new TimeSpan(0, 5, 0);

        // Exceptions
        private const string BatchUserException = "Invalid or empty result from batch user service";
        private const string BatchClientSecretIdException = "Invalid or empty client inbox secret from user profile service";
        private const string BatchInboxFetcherException = "BatchInboxFetcher is unavailable";

        private readonly IEventTracker _eventTracker;
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IBatchUserService _batchUserService;
        private readonly ISqliteInboxNotificationsRepository _inboxNotificationsRepository;
        private readonly IEncryptService _encryptService;
        private readonly ICacheManager _cacheManager;
        private readonly ISecureStorage _secureStorage;

        /// <summary>
        /// Built by SetBatchInboxFetcherAsync and reused only while _userName still matches the
        /// stored "UserName"; otherwise it is disposed and rebuilt.
        /// </summary>
        private BatchInboxFetcher _batchInboxFetcher;
        /// <summary>
        /// Identifier returned by the batch user service; it is registered with Batch and also keys
        /// the SQLite rows and cache entries through DatabaseKeys. It stays empty until the first
        /// fetcher is built, and the cache paths fall back or return empty until then.
        /// </summary>
        private string _batchUser;
        /// <summary>
        /// Stored user name the current fetcher was built for, compared on every
        /// GetBatchInboxFetcherAsync call.
        /// </summary>
        private string _userName;
        /// <summary>
        /// Starts false, is set only after a successful API fetch and is cleared by
        /// InvalidateCacheAsync. While false, the time-span path always goes to the API and the
        /// cache-only path returns an empty list.
        /// </summary>
        private bool _isChacheValid;

        /// <summary>
        /// Bundles queued by StoreNotificationPayload and drained by ShowPendingMessages.
        /// </summary>
        private readonly List<Bundle> _notificationPayloads = new List<Bundle>();

        /// <summary>
        /// Pair of fields describing a deeplink to open after login; both must be set for
        /// ShouldOpenNotificationAfterLogin to return true.
        /// </summary>
        private bool _shouldOpenNotificationAfterLogin;
        private string _notificationDeeplinkToOpenAfterLogin;


        public CustomerEngagementService(
            IEventTracker eventTracker,
            IUserProfileAppServiceFactory userProfileAppServiceFactory,
            IFeatureFlippingService featureFlippingService,
            IBatchUserService batchUserService,
            ISqliteInboxNotificationsRepository inboxNotificationsRepository,
            IEncryptService encryptService,
            ICacheManager cacheManager,
            ISecureStorage secureStorage)
        {
            _eventTracker = eventTracker;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _featureFlippingService = featureFlippingService;
            _batchUserService = batchUserService;
            _inboxNotificationsRepository = inboxNotificationsRepository;
            _encryptService = encryptService;
            _cacheManager = cacheManager;
            _secureStorage = secureStorage;
        }

        /// <summary>
        /// Only Android Bundles are considered; any other payload type is ignored. A bundle is
        /// queued only if Batch parses it and it has a landing message. Parsing or messaging errors
        /// are sent to the event tracker and the bundle is dropped.
        /// </summary>
        public void StoreNotificationPayload<T>(T notificationPayload) where T : class
        {
            if (notificationPayload is not Bundle bundle)
                return;

            try
            {
                var pushPayload = BatchPushPayload.PayloadFromBundle(bundle);

                if (!pushPayload.HasLandingMessage)
                    return;

                _notificationPayloads.Add(bundle);
            }
            catch (BatchPushPayload.ParsingException e)
            {
                _eventTracker.Error(e, null);
            }
#pragma warning disable CA1031
            catch (BatchMessagingException e)
#pragma warning restore CA1031
            {
                _eventTracker.Error(e, null);
            }
        }

        public void ShowPendingMessages()
        {
#pragma warning disable CA1031
            try
            {
                var currentActivity = CrossCurrentActivity.Current?.Activity;
                // Returning here also skips the Clear at the end, so queued payloads survive until
                // a later call finds an activity.
                if (currentActivity == null) return;

                // The two sources are exclusive: the SDK's pending message is popped only when
                // nothing was queued through StoreNotificationPayload.
                if (_notificationPayloads.Count == 0)
                {
                    // Handles Batch when the app is opened by the notification. In this case callback is not activated.
                    var batchMessage = Batch.Messaging.PopPendingMessage();
                    ShowLastPendingMessage(currentActivity, batchMessage);
                }
                else
                {
                    // Handles Batch when the app is already open and notification arrives
                    foreach (var payload in _notificationPayloads)
                    {
                        // Bundles without a non-null "batchPushPayload" entry are skipped before
                        // parsing again.
                        if (payload is null ||
                            !payload.ContainsKey("batchPushPayload") ||
                            payload.Get("batchPushPayload") is not { } pushPayload)
                            continue;

                        var messagePayload = BatchPushPayload.PayloadFromBundle(payload);
                        if (messagePayload is not { HasLandingMessage: true })
                            continue;

                        // A messaging error for one message is logged and the loop moves on to the
                        // next bundle, whereas a ParsingException leaves the loop and is caught
                        // below.
                        try
                        {
                            var message = messagePayload.LandingMessage;
                            ShowLastPendingMessage(currentActivity, message);
                        }
                        catch (BatchMessagingException e)
                        {
                            _eventTracker.Error(e, null);
                        }
                    }
                }
            }
#pragma warning disable CA1031
            catch (BatchPushPayload.ParsingException e)
#pragma warning restore CA1031
            {
                _eventTracker.Error(e, null);
            }

#pragma warning restore CA1031

            // Runs after success and after a caught parsing error, so each queued bundle is
            // attempted at most once.
            _notificationPayloads.Clear();
        }

        /// <summary>
        /// A null message, for example when nothing was pending in the SDK, is a no-op.
        /// </summary>
        private static void ShowLastPendingMessage(Context context, BatchMessage message)
        {
            if (message is not null)
                Batch.Messaging.Show(context, message);
        }

        /// <summary>
        /// True if either source that ShowPendingMessages reads has something to show; the result
        /// is also logged as a diagnostic.
        /// </summary>
        public bool HasPendingMessages()
        {
            var pendingMessage = _notificationPayloads.Count > 0 || Batch.Messaging.HasPendingMessage;

            _eventTracker.Diagnostic(Tag, $"{nameof(HasPendingMessages)} | 'result': {pendingMessage}");

            return pendingMessage;
        }

        public void SetAutomaticMode(bool enabled)
        {
            Batch.Messaging.SetAutomaticMode(enabled);
        }

        public void SetDoNotDisturb(bool enabled)
        {
            Batch.Messaging.DoNotDisturbEnabled = enabled;
        }

        /// <summary>
        /// The inbox counts as enabled only with a current activity, available Google Play Services
        /// and an active BatchNotifications feature flag. The first two checks return a completed
        /// false task without consulting the flag.
        /// </summary>
        public Task<bool> IsBatchInboxEnabledAsync(CancellationToken cancellationToken)
        {
            var currentActivity = CrossCurrentActivity.Current?.Activity;
            if (currentActivity == null)
                return Task.FromResult(false);

            var isGoogleServicesAvailable = MobileServicesHelper.IsGooglePlayServicesAvailable(currentActivity);
            if (!isGoogleServicesAvailable)
                return Task.FromResult(false);
            return _featureFlippingService.IsActiveAsync(Feature.BatchNotifications, cancellationToken);
        }

        /// <summary>
        /// Returns an empty string, without error, when the inbox is disabled. Otherwise it reads
        /// the user account and throws a ServiceException with AccessDenied if the account has no
        /// client inbox secret.
        /// </summary>
        private async Task<string> GetBatchClientInboxSecretAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            if (!await IsBatchInboxEnabledAsync(cancellationToken).ConfigureAwait(false))
                return string.Empty;

            var apiKey = BatchHelper.GetApiKey();

            var queryParameters = new Dictionary<string, string>
                {{ "batch_key", apiKey }};

            // The profile service is requested with the Batch API key as the "batch_key" query
            // parameter and the caller's update mode.
            var userProfileAppService = await _userProfileAppServiceFactory
                .GetUserProfileAsync(queryParameters, updateMode, cancellationToken).ConfigureAwait(false);

            var userAccount = await userProfileAppService
                .GetAsync(cancellationToken).ConfigureAwait(false);

            var batchClientSecretId = userAccount?.BatchNotification?.ClientInboxSecret;

            if (string.IsNullOrWhiteSpace(batchClientSecretId))
                throw new ServiceException(ServiceErrorKind.AccessDenied, BatchClientSecretIdException);

            return batchClientSecretId;

        }

        /// <summary>
        /// Pages after the first always go to the API, whatever the mode. Because this method is
        /// not async, an unknown mode throws ArgumentException straight from the call instead of
        /// through the returned task.
        /// </summary>
        public Task<IList<BatchNotificationContent>> GetNotificationsAsync(UpdateMode updateMode, bool firstPage, CancellationToken cancellationToken)
        {
            if (!firstPage)
                return FetchNotificationsFromApiAsync(false, cancellationToken);

            return updateMode switch
            {
                UpdateMode.CacheFirstTimeSpanCheck => FetchNotificationsWithTimeSpanCheckAsync(true, cancellationToken),
                UpdateMode.Synchronous => FetchNotificationsFromApiAsync(true, cancellationToken),
                UpdateMode.Cache => FetchNotificationsFromCacheAsync(cancellationToken),
                _ => throw new ArgumentException(
                    $"UpdateMode not recognized for {nameof(GetNotificationsAsync)}")
            };
        }

        /// <summary>
        /// Fetches from Batch, encrypts each notification into a SQLite row, replaces every row
        /// stored under the user key, and puts the plain list in the memory cache for
        /// CacheExpirationTimeSpan. Only after all of this does it set _isChacheValid.
        /// </summary>
        private async Task<IList<BatchNotificationContent>> FetchNotificationsFromApiAsync(bool firstPage, CancellationToken cancellationToken)
        {
            var batchNotifications = firstPage
                ? await FetchNewNotificationsAsync(cancellationToken).ConfigureAwait(false)
                : await GetNotificationsNextPageAsync(cancellationToken).ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            var sqlInboxNotifications = new List<InboxNotificationEntity>();
            // Computed after the fetch because the fetch may rebuild the fetcher and change
            // _batchUser.
            var notificationRef = DatabaseKeys.BatchInboxNotifications(_batchUser);

            foreach (var notification in batchNotifications)
            {
                var sqlInboxNotification = await ConvertAsync(notificationRef, notification, cancellationToken).ConfigureAwait(false);
                sqlInboxNotifications.Add(sqlInboxNotification);
            }

            await _inboxNotificationsRepository.ReplaceAllNotificationsAsync(notificationRef, sqlInboxNotifications, cancellationToken).ConfigureAwait(false);

            await _cacheManager.AddAsync(notificationRef, batchNotifications, CacheExpirationTimeSpan, true, cancellationToken).ConfigureAwait(false);

            // A cancellation noticed here leaves _isChacheValid unchanged even though both stores
            // were already rewritten.
            cancellationToken.ThrowIfCancellationRequested();

            _isChacheValid = true;
            return batchNotifications;
        }

        /// <summary>
        /// The row key is the notification identifier, ClassNotificationRef groups rows per Batch
        /// user, and Value holds the whole notification as encrypted JSON.
        /// </summary>
        private async Task<InboxNotificationEntity> ConvertAsync(string notificationRef, BatchNotificationContent notification, CancellationToken cancellationToken)
        {
            var sqlInboxNotification = new InboxNotificationEntity
            {
                Key = notification?.NotificationIdentifier,
                ClassNotificationRef = notificationRef,
                Value = await _encryptService.EncryptJsonAsync(notification, cancellationToken: cancellationToken).ConfigureAwait(false)
            };

            return sqlInboxNotification;
        }

        /// <summary>
        /// Checks run from cheapest to most expensive: missing user, memory cache plus flag,
        /// database validity, then row age. Any failed check falls through to a full API fetch.
        /// </summary>
        private async Task<IList<BatchNotificationContent>> FetchNotificationsWithTimeSpanCheckAsync(bool firstPage, CancellationToken cancellationToken)
        {
            // we need the _batchUser for the cache check
            if (string.IsNullOrEmpty(_batchUser))
                return await FetchNotificationsFromApiAsync(firstPage, cancellationToken).ConfigureAwait(false);

            var notificationRef = DatabaseKeys.BatchInboxNotifications(_batchUser);
            var (found, batchNotificationsFromCache) = await _cacheManager.TryGetAsync<IList<BatchNotificationContent>>(notificationRef, cancellationToken).ConfigureAwait(false);

            // A memory hit is trusted only while the flag is set, so entries left after
            // InvalidateCacheAsync are not served.
            if (found && _isChacheValid)
                return batchNotificationsFromCache;

            // fastest path to cacheIsValid IsCacheValidAsync is a db query
            var cacheIsValid = await _inboxNotificationsRepository.IsCacheValidAsync(cancellationToken).ConfigureAwait(false);

            // Because the flag was true or we would have returned above only on a memory hit,
            // reaching the database rows here requires a set flag with an expired or missing
            // memory entry.
            if (!cacheIsValid.GetValueOrDefault() || !_isChacheValid)
                return await FetchNotificationsFromApiAsync(firstPage, cancellationToken).ConfigureAwait(false);

            // we have a valid cache on DB lets see if there are new notification on API
            var sqlInboxNotifications = await _inboxNotificationsRepository.GetAllNotificationsAsync(notificationRef, cancellationToken).ConfigureAwait(false)
                                    ?? new List<InboxNotificationEntity>();

            var now = DateTime.UtcNow;

            // A single stale row forces a full refetch: a row updated six minutes ago plus five
            // minutes is still before now. A row with no LastUpdateDateTime counts as MinValue and
            // is therefore always stale. An empty table skips the loop and yields an empty list.
            foreach (var notification in sqlInboxNotifications)
            {
                var lastUpdate = notification.LastUpdateDateTime ?? DateTime.MinValue;

                // invalidate cache if has more than 5 min old
                if (lastUpdate.Add(CacheExpirationTimeSpan) < now)
                    return await FetchNotificationsFromApiAsync(firstPage, cancellationToken).ConfigureAwait(false);
            }
            var batchNotifications = await ConvertToInboxNotificationsFromSqlAsync(sqlInboxNotifications, cancellationToken).ConfigureAwait(false);

            return batchNotifications ?? await FetchNotificationsFromApiAsync(firstPage, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Never calls the API. It returns an empty list when the database reports an invalid
        /// cache, the flag is cleared, or no Batch user is known yet.
        /// </summary>
        private async Task<IList<BatchNotificationContent>> FetchNotificationsFromCacheAsync(CancellationToken cancellationToken)
        {
            var cacheIsValid = await _inboxNotificationsRepository.IsCacheValidAsync(cancellationToken).ConfigureAwait(false);

            if (!cacheIsValid.GetValueOrDefault() || !_isChacheValid || string.IsNullOrEmpty(_batchUser))
                return new List<BatchNotificationContent>();

            var notificationRef = DatabaseKeys.BatchInboxNotifications(_batchUser);
            var sqlInboxNotifications = await _inboxNotificationsRepository.GetAllNotificationsAsync(notificationRef, cancellationToken).ConfigureAwait(false);

            var batchNotifications = await ConvertToInboxNotificationsFromSqlAsync(sqlInboxNotifications, cancellationToken).ConfigureAwait(false);
            return batchNotifications ?? new List<BatchNotificationContent>();
        }

        /// <summary>
        /// Clears the flag first, which on its own already sends the next time-span read to the
        /// API. It then drops the SQLite rows and the memory entry for this user.
        /// </summary>
        private async Task InvalidateCacheAsync(string notificationRef, CancellationToken cancellationToken)
        {
            _isChacheValid = false;
            await _inboxNotificationsRepository.InvalidateInboxNotificationsCacheAsync(notificationRef, cancellationToken).ConfigureAwait(false);
            await _cacheManager.RemoveAsync(notificationRef, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Convert to BatchNotification from SqlBatchNotification, skipping the ones that can't be decrypted
        /// </summary>
        private async Task<IList<BatchNotificationContent>> ConvertToInboxNotificationsFromSqlAsync(List<InboxNotificationEntity> sqlInboxNotifications, CancellationToken cancellationToken)
        {
            // Null or empty input gives an empty list, never null. Output keeps row order, and
            // only CryptographicException is swallowed, so any other decryption failure reaches
            // the caller.
            if (sqlInboxNotifications == null || sqlInboxNotifications.Count == 0)
                return new List<BatchNotificationContent>();

            var batchNotifications = new List<BatchNotificationContent>(sqlInboxNotifications.Count);

            foreach (var sqlNotification in sqlInboxNotifications)
            {
                try
                {
                    var batchNotification = await _encryptService.DecryptJsonAsync<BatchNotificationContent>(sqlNotification.Value, cancellationToken).ConfigureAwait(false);
                    batchNotifications.Add(batchNotification);
                }
                catch (CryptographicException)
                {
                    // We are ignoring the notification because the encryption key has changed.
                    continue;
                }
            }

            return batchNotifications;
        }

        private async Task<BatchInboxFetcher> GetBatchInboxFetcherAsync(CancellationToken cancellationToken)
        {
            // A missing stored name becomes an empty string, so a signed-out state is compared
            // like any other name.
            var userName = await _secureStorage.GetAsync("UserName").ConfigureAwait(false) ?? string.Empty;

            if (_batchInboxFetcher != null && userName.Equals(_userName))
                return _batchInboxFetcher;

            // Recorded before rebuilding. SetBatchInboxFetcherAsync nulls the field before
            // anything that can throw, so after a failed rebuild the null check above fails and
            // the next call retries even though _userName already matches.
            _userName = userName;

            await SetBatchInboxFetcherAsync(cancellationToken).ConfigureAwait(false);

            // Raised when Batch hands back no fetcher, so callers get either a usable fetcher or
            // an exception.
            if (_batchInboxFetcher == null)
                throw new ServiceException(ServiceErrorKind.AccessDenied, BatchInboxFetcherException);

            return _batchInboxFetcher;
        }

        private async Task SetBatchInboxFetcherAsync(CancellationToken cancellationToken)
        {
            // The old fetcher is disposed and cleared first, so a later failure in this method
            // leaves no fetcher from a previous user.
            _batchInboxFetcher?.Dispose();
            _batchInboxFetcher = null;

            // calmezo client inbox secret from user profile service
            var batchClientSecretId = await GetBatchClientInboxSecretAsync(UpdateMode.Synchronous, cancellationToken).ConfigureAwait(false);

            // batch user from calmezo service
            _batchUser = await _batchUserService.GetEncryptedTechnicalIdHttpOnlyAsync(cancellationToken).ConfigureAwait(false);

            if (string.IsNullOrWhiteSpace(_batchUser))
                throw new ServiceException(ServiceErrorKind.AccessDenied, BatchUserException);

            // ensure main looper before user Batch.User
            await LooperAwaiterHelper.GetMainLooper(Application.Context);

#pragma warning disable BA0001
            // Only way to force this is calling in main thread
            Batch.User.InvokeEditor()
                ?.SetIdentifier(_batchUser)
                .Save();
#pragma warning restore BA0001

            // The fetcher is tied to this Batch user and client secret, which is why a change of
            // stored user name forces a rebuild.
            _batchInboxFetcher = Batch.Inbox.GetFetcher(Application.Context, _batchUser, batchClientSecretId);

            _batchInboxFetcher?.SetMaxPageSize(MaxNotificationsPageSize);
        }

        private async Task<IList<BatchNotificationContent>> FetchNewNotificationsAsync(CancellationToken cancellationToken)
        {
            var inboxFetcher = await GetBatchInboxFetcherAsync(cancellationToken).ConfigureAwait(false);
            if (inboxFetcher is null) return new List<BatchNotificationContent>();

            // Awaiting listener.Task is what waits for the SDK's callback-based fetch before the
            // fetcher's state is read.
            var listener = new BatchNotificationsListener(_eventTracker);
            inboxFetcher.FetchNewNotifications(listener);
            await listener.Task.ConfigureAwait(false);

            // Keep fetching pages while fewer than DefaultNotificationsPageSize items were fetched and more are available
            while (inboxFetcher.FetchedNotifications?.Count() < DefaultNotificationsPageSize &&
                   inboxFetcher.HasMore)
            {
                // Each page request goes back through GetBatchInboxFetcherAsync and reads secure
                // storage again.
                await GetNotificationsNextPageAsync(cancellationToken).ConfigureAwait(false);
            }

            // The result is built from the fetcher's FetchedNotifications list after all page
            // requests, not from the last page alone.
            return new BatchNotificationContentAdapter()
                .Adapt(inboxFetcher.FetchedNotifications?.ToList()).ToList();
        }

        /// <summary>
        /// When HasMore is false no request is made, and the fetcher's current FetchedNotifications
        /// are adapted and returned as they are.
        /// </summary>
        private async Task<IList<BatchNotificationContent>> GetNotificationsNextPageAsync(CancellationToken cancellationToken)
        {
            var batchInboxFetcher = await GetBatchInboxFetcherAsync(cancellationToken).ConfigureAwait(false);
            if (batchInboxFetcher is null) return new List<BatchNotificationContent>();

            if (batchInboxFetcher.HasMore)
            {
                var listener = new BatchNotificationsListener(_eventTracker);
                batchInboxFetcher.FetchNextPage(listener);
                await listener.Task.ConfigureAwait(false);
            }
            return new BatchNotificationContentAdapter()
                .Adapt(batchInboxFetcher.FetchedNotifications?.ToList()).ToList();
        }

        /// <summary>
        /// Walks the fetched list and returns true at the first unread item. On reaching the last
        /// index while more pages exist, it replaces the list with the next-page result and
        /// continues from the next index. Any exception, cancellation included, yields false.
        /// </summary>
        public async Task<bool> HasUnreadInboxNotificationsAsync(CancellationToken cancellationToken)
        {
            try
            {
                var inboxFetcher = await GetBatchInboxFetcherAsync(cancellationToken).ConfigureAwait(false);
                var notifications = await FetchNewNotificationsAsync(cancellationToken).ConfigureAwait(false)
                                    ?? new List<BatchNotificationContent>();

                for (var i = 0; i < notifications.Count; i++)
                {
                    if (notifications[i].IsUnread)
                        return true;

                    if (i >= notifications.Count - 1 && inboxFetcher.HasMore)
                        notifications = await GetNotificationsNextPageAsync(cancellationToken).ConfigureAwait(false)
                                        ?? new List<BatchNotificationContent>();
                }
            }
            catch
            {
                // Discard errors
                return false;
            }

            return false;
        }

        public Task<bool> MarkNotificationAsReadAsync(string notificationIdentifier, CancellationToken cancellationToken)
        {
            return MarkNotificationAsync(notificationIdentifier, cancellationToken, isRead: true);
        }

        public Task<bool> MarkNotificationAsDeletedAsync(string notificationIdentifier, CancellationToken cancellationToken)
        {
            return MarkNotificationAsync(notificationIdentifier, cancellationToken, isDeleted: true);
        }

        /// <summary>
        /// Looks up the notification by identifier, marks the matching SDK object as deleted or
        /// read, with deleted taking precedence, then invalidates the caches. Returns true only
        /// when a match was marked; no match or any exception gives false.
        /// </summary>
        private async Task<bool> MarkNotificationAsync(
            string notificationIdentifier,
            CancellationToken cancellationToken,
            bool isRead = false,
            bool isDeleted = false)
        {
            try
            {
                var inboxFetcher = await GetBatchInboxFetcherAsync(cancellationToken).ConfigureAwait(false);
                if (inboxFetcher is null)
                    return false;

                var notifications = await FetchNewNotificationsAsync(cancellationToken).ConfigureAwait(false)
                                    ?? new List<BatchNotificationContent>();

                for (var i = 0; i < notifications.Count; i++)
                {
                    // The next page is loaded before the identifier test, so at the last index the
                    // test runs against the replaced list.
                    if (i >= notifications.Count - 1 && inboxFetcher.HasMore)
                        notifications = await GetNotificationsNextPageAsync(cancellationToken).ConfigureAwait(false)
                                        ?? new List<BatchNotificationContent>();

                    // The index found in the adapted list is reused on
                    // inboxFetcher.FetchedNotifications, which relies on both lists having the
                    // same order. The second condition requires that index to be within the
                    // fetched list.
                    if ((notifications[i]?.NotificationIdentifier?.Equals(notificationIdentifier) ?? false) &&
                        !(i >= inboxFetcher.FetchedNotifications?.Count))
                    {
                        var fetchedNotification = inboxFetcher.FetchedNotifications?[i];

                        if (isDeleted)
                            inboxFetcher.MarkAsDeleted(fetchedNotification);
                        else if (isRead)
                            inboxFetcher.MarkAsRead(fetchedNotification);

                        // invalidate cache so the next fetch it will update the notification counter
                        var notificationRef = DatabaseKeys.BatchInboxNotifications(_batchUser);
                        await InvalidateCacheAsync(notificationRef, cancellationToken).ConfigureAwait(false);

                        return true;
                    }
                }
            }
            catch
            {
                // Discard errors
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns the first notification whose push payload deeplink matches, ignoring case with
        /// an ordinal comparison. If none is found, or on any logged error, it returns null.
        /// </summary>
        public async Task<BatchNotificationContent> GetNotificationAsync(string deeplink, CancellationToken cancellationToken)
        {
            try
            {
                var inboxFetcher = await GetBatchInboxFetcherAsync(cancellationToken).ConfigureAwait(false);
                var notifications = await FetchNewNotificationsAsync(cancellationToken).ConfigureAwait(false)
                                    ?? new List<BatchNotificationContent>();
                for (var i = 0; i < notifications.Count; i++)
                {
                    var notification = notifications[i];
                    if (notification?.PushPayload?.Deeplink?.Equals(deeplink, StringComparison.OrdinalIgnoreCase) ?? false)
                        return notifications[i];

                    if (i >= notifications.Count - 1 && inboxFetcher.HasMore)
                        notifications = await GetNotificationsNextPageAsync(cancellationToken).ConfigureAwait(false)
                                       ?? new List<BatchNotificationContent>();
                }
            }
            catch (Exception e)
            {
                _eventTracker.Error(e, null);
                return null;
            }

            return null;
        }

        /// <summary>
        /// Sets the flag even for a null or empty deeplink, but ShouldOpenNotificationAfterLogin
        /// still reports false in that case.
        /// </summary>
        public void SetNotificationDeeplinkToOpenAfterLogin(string deeplink)
        {
            _shouldOpenNotificationAfterLogin = true;
            _notificationDeeplinkToOpenAfterLogin = deeplink;
        }

        public bool ShouldOpenNotificationAfterLogin()
        {
            return !string.IsNullOrEmpty(_notificationDeeplinkToOpenAfterLogin) && _shouldOpenNotificationAfterLogin;
        }

        /// <summary>
        /// A null deeplink is returned as an empty string, so callers never receive null.
        /// </summary>
        public string GetNotificationDeeplinkToOpenAfterLogin()
        {
            return !string.IsNullOrEmpty(_notificationDeeplinkToOpenAfterLogin)
                ? _notificationDeeplinkToOpenAfterLogin
                : string.Empty;
        }

        /// <summary>
        /// Clears both fields, so ShouldOpenNotificationAfterLogin stays false until
        /// SetNotificationDeeplinkToOpenAfterLogin is called again.
        /// </summary>
        public void ResetOpenNotificationAfterLogin()
        {
            _shouldOpenNotificationAfterLogin = false;
            _notificationDeeplinkToOpenAfterLogin = string.Empty;
        }
    }
}
