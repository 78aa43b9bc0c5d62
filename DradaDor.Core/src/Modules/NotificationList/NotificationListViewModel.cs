/*
 * Drives a paged notification list screen and turns notifications from the customer engagement
 * service into cell view models for binding. StartAsync and RefreshDataAsync both go through
 * RetrieveNotificationsAsync, which rebuilds the whole list. NextNotificationsAsync appends only
 * the entries beyond the current cell count. RefreshNotificationState applies read or deleted
 * results coming back from the details screen. The load paths share ServiceErrorKind, the busy
 * counter and IsNextPageAvailable, which gates the next-page command.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Commands;

namespace DradaDor.Core.Modules.NotificationList
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using DradaDor.Base.ErrorManagement;
    using DradaDor.Base.Services;
    using DradaDor.Base.Services.ErrorManagement.Exceptions;
    using DradaDor.Base.Services.Monitoring;
    using DradaDor.Base.ViewModels;
    using DradaDor.Base.ViewModels.CellViewModels;
    using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
    using DradaDor.Base.ViewServices.Navigation;
    using DradaDor.Core.Helpers;
    using DradaDor.Core.Modules.Parameters;
    using DradaDor.Core.Services.CustomerEngagement;
    using DradaDor.Models.BatchInboxNotifications;
    using DradaDor.Models.Enums;

    public class NotificationListViewModel : ListViewModelWithRetryBase
    {
        private readonly INavigationService _navigationService;

        private readonly IEventTracker _eventTracker;

        private List<CellViewModelBase> _cellViewModels;
        private readonly ICustomerEngagementService _customerEngagementService;

        private bool _isSelectMultipleButtonVisible;

        private readonly IAsyncCommand _selectMultipleNotificationsAsyncCommand;

        /// <summary>
        /// Null until a first load succeeds, and 1 rather than 0 when the list holds only the
        /// empty-screen placeholder.
        /// </summary>
        protected override int? CellsCount => _cellViewModels?.Count;
        /// <summary>
        /// The list is often mutated in place, which bypasses this setter, so those paths raise the
        /// change notification themselves.
        /// </summary>
        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        /// <summary>
        /// Set to true before every full load and after cleanup, and set to false once a page
        /// request brings no new entries.
        /// </summary>
        public bool IsNextPageAvailable { get; private set; }

        public IAsyncCommand<BatchNotificationContent> SelectNotificationAsyncCommand { get; }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand NextNotificationsAsyncCommand { get; }
        public IReverseAsyncCommand NextReverseAsyncCommand { get; }

        public NotificationListViewModel(ITaskManagerFactory taskManagerFactory,
                                         ICacheUpdateService cacheUpdateService,
                                         INavigationService navigationService,
                                         IEventTracker eventTracker,
                                         ICustomerEngagementService customerEngagementService,
                                         IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _customerEngagementService = customerEngagementService;

            _selectMultipleNotificationsAsyncCommand = Command.Async(ExecuteSelectMultipleNotificationsAsync);
            SelectNotificationAsyncCommand = Command<BatchNotificationContent>.Async(SelectNotificationAsync);
            CloseAsyncCommand = Command.Async(ExecuteCloseNotificationsListAsync);
            // The next-page command can run only while IsNextPageAvailable is true, as checked by
            // CanExecuteNextPage.
            NextNotificationsAsyncCommand = Command.Async(ExecuteNextNotificationsAsync, CanExecuteNextPage);
        }

        private Task ExecuteCloseNotificationsListAsync()
        {
            // The click is tracked before navigating back, so it is recorded even if navigation
            // fails.
            _eventTracker.Click("NavigateToHomeFromNotifications",
                "NotificationList", "HomeTab");
            return _navigationService.NavigateBackAsync("NotificationList");
        }

        private Task ExecuteSelectMultipleNotificationsAsync()
        {
            return Task.CompletedTask;
        }

        private async Task ExecuteNextNotificationsAsync()
        {
            // Runs the paging load through the task manager, which supplies the cancellation token
            // that NextNotificationsAsync takes.
            await TaskManager
                .ExecuteWithCancellationToken(NextNotificationsAsync, false);

            // Due to an issue in InfiniteScroll, on iOS and during device rotation, the items sources are unbound, items are removed twice
            // We refresh the items sources by calling this method
            if (NextReverseAsyncCommand != null)
            {
                await NextReverseAsyncCommand.ExecuteAsync();
            }
        }

        private Task<bool> CanExecuteNextPage()
        {
            // Reads the flag at query time, so the command state tracks whatever the last load
            // decided.
            return Task.FromResult(IsNextPageAvailable);
        }

        private async Task NextNotificationsAsync(CancellationToken cancellationToken)
        {
            List<CellViewModelBase> notificationCellViewModels = new List<CellViewModelBase>();
            try
            {
                IncrementBusyCounter();

                // The service returns the full notification list rather than a page, and a null
                // result counts as empty.
                var notifications = await _customerEngagementService.GetNotificationsAsync(UpdateMode.UseCacheIfNotExpired, false, cancellationToken)
                    ?? new List<BatchNotificationContent>();

                // With 20 cells and 25 notifications, indexes 20 to 24 are appended and paging
                // stays open. With 20 or fewer notifications, or no list loaded yet, paging is
                // closed.
                if (CellViewModels == null || notifications.Count <= CellViewModels.Count)
                {
                    IsNextPageAvailable = false;
                }
                else
                {
                    for (var i = CellViewModels.Count; i < notifications.Count; i++)
                    {
                        notificationCellViewModels.Add(new NotificationCellViewModel(notifications[i], SelectNotificationAsyncCommand));
                    }
                    // The existing list is extended in place, so the notification below is needed
                    // for bindings to see the new cells.
                    CellViewModels.AddRange(notificationCellViewModels);
                    RaisePropertyChanged(nameof(CellViewModels));
                }
            }
            catch (TimeoutException ex)
            {
                // Timeouts and service errors are recorded in ServiceErrorKind so the finally
                // block can report the matching error page.
                ServiceErrorKind = ServiceErrorKind.Timeout;
                await ErrorHandler.HandleInternalErrorAsync(ex, cancellationToken, null, nameof(NextNotificationsAsync));
            }
            catch (ServiceException ex)
            {
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, cancellationToken, null, nameof(NextNotificationsAsync));
            }
            finally
            {
                // Any error kind other than None produces a display event, and the busy counter is
                // released on every path.
                if (ServiceErrorKind != ServiceErrorKind.None)
                {
                    var eventPageType = ServiceErrorKind.ToEventPageType("NotificationList");
                    _eventTracker.Display(eventPageType, null);
                }
                DecrementBusyCounter();
            }
        }

        private Task SelectNotificationAsync(BatchNotificationContent notification)
        {
            // A null selection does nothing and navigates nowhere.
            if (notification == null)
            {
                return Task.CompletedTask;
            }

            _eventTracker.Click("Notification", "NotificationList", "NotificationDetails",
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("NotificationTitle", notification.Title),
                    new KeyValuePair<string, string>("NotificationDate", notification.Date?.ToString(System.Globalization.CultureInfo.InvariantCulture))
                });
            // The false argument is passed through unchanged to the details screen together with
            // the selected notification.
            var notificationParameter = new NotificationParameter(notification, false);
            return _navigationService.NavigateToAsync(
                "NotificationList", "NotificationDetails", notificationParameter);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Runs the base start logic with no parameters before the error state is reset and the
            // list is loaded.
            await StartAsync((IParameterReader)null);

            ServiceErrorKind = ServiceErrorKind.None;

            _eventTracker.Display("NotificationList");
            // The first load accepts unexpired cached data. Pull-to-refresh forces a fetch from
            // the web instead.
            await RetrieveNotificationsAsync(UpdateMode.UseCacheIfNotExpired, cancellationToken);
        }

        protected override async Task RetryAsync()
        {
            // The event name comes from the current error kind, read before restarting so the
            // click is tagged with the error that triggered the retry.
            var eventName = ServiceErrorKind.ToEventName(); 
            _eventTracker.Click(eventName, "NotificationList", "NotificationList");
            await RestartAsync();
        }

        private async Task RetrieveNotificationsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // Both the error state and the paging flag are reset first, so a successful reload
            // clears earlier failures and reopens paging.
            ServiceErrorKind = ServiceErrorKind.None;

            IsNextPageAvailable = true;

            List<CellViewModelBase> notificationCellViewModels = new List<CellViewModelBase>();
            try
            {
                IncrementBusyCounter();

                var notifications =
                    await _customerEngagementService.GetNotificationsAsync(updateMode, true, cancellationToken)
                        ?? new List<BatchNotificationContent>();

                // With no notifications, a single placeholder cell is shown instead, so the list
                // is never empty after a successful load.
                if (notifications.Count > 0)
                {
                    foreach (var notification in notifications)
                    {
                        notificationCellViewModels.Add(new NotificationCellViewModel(notification, SelectNotificationAsyncCommand));
                    }
                }
                else
                {
                    notificationCellViewModels.Add(new NotificationEmptyScreenCellViewModel());
                }
                // The list is replaced through the setter, which notifies bindings. On an
                // exception this line is skipped and the previous cells remain.
                CellViewModels = notificationCellViewModels;
            }
            catch (TimeoutException ex)
            {
                ServiceErrorKind = ServiceErrorKind.Timeout;
                await ErrorHandler.HandleInternalErrorAsync(ex, cancellationToken, null, nameof(RetrieveNotificationsAsync));
            }
            catch (ServiceException ex)
            {
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, cancellationToken, null, nameof(RetrieveNotificationsAsync));
            }
            finally
            {
                if (ServiceErrorKind != ServiceErrorKind.None)
                {
                    var eventPageType = ServiceErrorKind.ToEventPageType("NotificationList");
                    _eventTracker.Display(eventPageType, null);
                }
                DecrementBusyCounter();
            }
        }

        protected override async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            // Pull-to-refresh is tracked before the web reload starts.
            _eventTracker.PullToRefresh("NotificationList");
            await RetrieveNotificationsAsync(UpdateMode.RefreshFromWeb, cancellationToken);
        }

        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader != null)
            {
                // Only a NotificationParameter returned by the modal is handled. A null reader or
                // a null parameter leaves the list unchanged.
                var notificationParameter = await reader.ReadAsync<NotificationParameter>();
                if (notificationParameter != null)
                {
                    RefreshNotificationState(notificationParameter);
                }
            }
        }

        private void RefreshNotificationState(NotificationParameter notificationParameter)
        {
            if (CellViewModels == null)
            {
                return;
            }

            // The length is captured once. Every branch that changes the list breaks right away,
            // so the cached count is never used after a removal.
            for (int i = 0, length = CellViewModels.Count; i < length; i++)
            {
                // The placeholder and other non-notification cells are skipped.
                if (!(CellViewModels[i] is NotificationCellViewModel notificationCellViewModel))
                {
                    continue;
                }
                // A cell matches when its notification identifier contains the returned Id. The
                // first match that needs a change ends the loop.
                if (notificationCellViewModel.Notification.NotificationIdentifier.Contains(notificationParameter.Id))
                {
                    if (notificationParameter.IsDeleted)
                    {
                        // Removing the last notification puts the empty-screen placeholder back,
                        // just as a fresh load with no results would.
                        CellViewModels.RemoveAt(i);
                        if (CellViewModels.Count == 0)
                        {
                            CellViewModels.Add(new NotificationEmptyScreenCellViewModel());
                        }
                        RaisePropertyChanged(nameof(CellViewModels));
                        break;
                    }
                    // When the read state already agrees, nothing is raised and the loop moves on
                    // to later matching cells.
                    if (notificationCellViewModel.IsUnread != notificationParameter.IsUnread)
                    {
                        notificationCellViewModel.IsUnread = notificationParameter.IsUnread;
                        RaisePropertyChanged(nameof(CellViewModels));
                        break;
                    }
                }
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The backing field is cleared directly, so no change notification is raised, and
            // paging is reopened for the next load.
            _cellViewModels = null;

            _isSelectMultipleButtonVisible = false;
            IsNextPageAvailable = true;
        }
    }
}
