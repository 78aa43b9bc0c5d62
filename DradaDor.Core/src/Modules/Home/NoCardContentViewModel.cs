/*
 * Drives the home screen shown when the user has no cards: one NoCardContentCellViewModel, nav-bar
 * visibility flags and an unread-notifications badge. StartAsync records the display and reads the
 * add-card flag and inbox availability. It then opens any notification pending after login, reads
 * the unread state and builds the cell list. LoadContentAsync runs from LoadContentAsyncCommand or
 * from pull-to-refresh and checks whether cards now exist. If they do, it fires
 * ReloadContentAsyncCommand without waiting; that command is assigned from outside through its
 * public setter. A lazily created SemaphoreSlim drops overlapping loads instead of queuing them.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.Models;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Home;
using StackNames = DradaDor.Base.Models.StackNames;

namespace DradaDor.Core.Modules.Home
{
    public class NoCardContentViewModel : ListViewModelBase
    {
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly ICustomerEngagementService _customerEngagementService;
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;

        private List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// Created on the first load. Cleanup disposes it and sets it to null, so the next load
        /// creates a new one.
        /// </summary>
        private SemaphoreSlim _semaphoreSlim;
        private bool _isAddCardButtonVisible;
        private bool _isNotificationsButtonVisible;
        private bool _isUnreadInboxNotification;

        /// <summary>
        /// Stays null until StartAsync has built the cell list.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count;

        public HomeContentType ContentType => HomeContentType.NoCard;

        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        public bool IsAddCardButtonVisible
        {
            get => _isAddCardButtonVisible;
            private set => Set(ref _isAddCardButtonVisible, value);
        }

        public bool IsNotificationsButtonVisible
        {
            get => _isNotificationsButtonVisible;
            private set => Set(ref _isNotificationsButtonVisible, value);
        }

        public bool IsUnreadInboxNotification
        {
            get => _isUnreadInboxNotification;
            private set => Set(ref _isUnreadInboxNotification, value);
        }

        public IAsyncCommand AddCardNavBarAsyncCommand { get; }
        /// <summary>
        /// Settable from outside. While it is null, a load that finds cards does nothing further.
        /// </summary>
        public IAsyncCommand ReloadContentAsyncCommand { get; set; }
        public IAsyncCommand OpenNotificationsNavBarAsyncCommand { get; }
        public IAsyncCommand LoadContentAsyncCommand { get; }

        public NoCardContentViewModel(ITaskManagerFactory taskManagerFactory,
                                      ICacheUpdateService cacheUpdateService,
                                      IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                      INavigationService navigationService,
                                      IEventTracker eventTracker,
                                      IFeatureFlippingService featureFlippingService,
                                      ICustomerEngagementService customerEngagementService,
                                      ICardsAppServiceFactory cardsAppServiceFactory,
                                      IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _featureFlippingService = featureFlippingService;
            _customerEngagementService = customerEngagementService;
            _cardsAppServiceFactory = cardsAppServiceFactory;

            AddCardNavBarAsyncCommand = Command.Async(AddCardNavBarCommandExecutedAsync);
            OpenNotificationsNavBarAsyncCommand = Command.Async(OpenNotificationsNavBarCommandExecutedAsync);
            LoadContentAsyncCommand = Command.Async(ExecuteLoadContentAsync);
        }

        private Task ExecuteLoadContentAsync()
        {
            // Loads favor cached card data; RefreshDataAsync uses ForceRefresh instead.
            return TaskManager.ExecuteWithCancellationToken(
                (ct) => LoadContentAsync(UpdateMode.FavorCache, ct),
                false);
        }

        private async Task LoadContentAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            if (_semaphoreSlim is null)
            {
                _semaphoreSlim = new SemaphoreSlim(1, 1);
            }

            // A zero timeout makes WaitAsync return false at once when another load holds the
            // semaphore. For example, a second tap during a running load simply returns, without
            // waiting or touching the busy counter.
            if (!await _semaphoreSlim.WaitAsync(TimeSpan.Zero, cancellationToken))
            {
                return;
            }

            // Incremented only after the gate is passed, and always decremented in the finally, so
            // dropped calls leave the counter unchanged.
            IncrementBusyCounter();

            try
            {
                // ContentType is fixed to NoCard in this class, so this branch always runs.
                if (ContentType == HomeContentType.NoCard)
                {
                    var appService = await _cardsAppServiceFactory.GetCardsAsync(updateMode, cancellationToken);
                    var cards = await appService.GetAsync(cancellationToken);

                    // With no cards the screen stays as it is; the finally block still releases
                    // the semaphore and decrements the busy counter.
                    if (cards is null || cards.Count == 0)
                    {
                        return;
                    }

                    if (cards.Count != 0 && ReloadContentAsyncCommand is not null)
                    {
                        // Not awaited. Failures are routed to ErrorHandler by
                        // FireAndForgetSafeAsync, so the load finishes without waiting for the
                        // reload.
                        ReloadContentAsyncCommand
                            .ExecuteAsync()
                            .FireAndForgetSafeAsync(ErrorHandler, cancellationToken);
                    }
                }
            }
            finally
            {
                // Null-conditional because Cleanup sets the field to null.
                _semaphoreSlim?.Release();
                DecrementBusyCounter();
            }
        }

        private Task AddCardNavBarCommandExecutedAsync()
        {
            return TrackAndNavigateToAddCardAsync("AddCard");
        }

        private Task OpenNotificationsNavBarCommandExecutedAsync()
        {
            _eventTracker.Click("NavigateToNotifications", "HomeNoProduct", "NotificationList");
            return _navigationService.NavigateToAsync(PageNames.HomePage, StackNames.NotificationList);
        }

        /// <summary>
        /// Resolves the deeplink to a notification and opens its details only when one is found; an
        /// unknown deeplink does nothing.
        /// </summary>
        public async Task OpenNotificationsDetailsAsync(string deeplink, CancellationToken cancellationToken)
        {
            var notification = await _customerEngagementService.GetNotificationAsync(deeplink, cancellationToken);

            if (notification is not null)
            {
                _eventTracker.Click("NavigateToNotifications", "HomeNoProduct", "NotificationDetails");
                await _navigationService.NavigateToAsync(PageNames.HomePage, StackNames.NotificationDetails, new NotificationParameter(notification, true));
            }
        }

        private Task TrackAndNavigateToAddCardAsync(string eventName)
        {
            _eventTracker.Click(eventName, "HomeNoProduct", "AddCardProductSelection");
            return _navigationService.NavigateToAsync(PageNames.HomePage, StackNames.AddCard);
        }

        /// <summary>
        /// A reload only refreshes the unread badge, and only when the inbox button is shown.
        /// </summary>
        protected override async Task ExecuteReloadAsync(CancellationToken cancellationToken)
        {
            if (IsNotificationsButtonVisible)
            {
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }
        }

        /// <summary>
        /// A pull-to-refresh is recorded first, then the badge is updated, then cards are reloaded
        /// bypassing the cache.
        /// </summary>
        protected override async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            _eventTracker.PullToRefresh("HomeNoProduct");

            if (IsNotificationsButtonVisible)
            {
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }

            await LoadContentAsync(UpdateMode.ForceRefresh, cancellationToken);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                _eventTracker.Display("HomeNoProduct");

                IsAddCardButtonVisible = await _featureFlippingService.IsActiveAsync(Feature.AddCard, cancellationToken);
                // The inbox flag gates every notification step below, so it must be read first.
                IsNotificationsButtonVisible = await _customerEngagementService.IsBatchInboxEnabledAsync(cancellationToken);

                if (IsNotificationsButtonVisible)
                {
                    if (_customerEngagementService.ShouldOpenNotificationAfterLogin())
                    {
                        var deeplink = _customerEngagementService.GetNotificationDeeplinkToOpenAfterLogin();
                        // The pending flag is reset before opening, so the notification is
                        // attempted only once even if opening it fails.
                        _customerEngagementService.ResetOpenNotificationAfterLogin();

                        await OpenNotificationsDetailsAsync(deeplink, cancellationToken);
                    }

                    IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
                }

                // If any earlier step throws a ServiceException, this step is skipped and
                // CellViewModels stays null.
                CellViewModels = await GetCellViewModelsAsync(cancellationToken);
            }
            catch (ServiceException serviceException)
            {
                _eventTracker.Error(serviceException);
            }
        }

        /// <summary>
        /// Returns a single cell, whose data is loaded before it is added. The cell catches its own
        /// ServiceException, so a profile failure there does not reach StartAsync.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetCellViewModelsAsync(CancellationToken cancellationToken)
        {
            var cellViewModels = new List<CellViewModelBase>();

            var homeContentCell = new NoCardContentCellViewModel(_userProfileAppServiceFactory, _navigationService, _eventTracker, _featureFlippingService);
            await homeContentCell.SetDataAsync(cancellationToken);

            cellViewModels.Add(homeContentCell);

            return cellViewModels;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Disposes and clears the semaphore, so a later load starts with a new one.
            _semaphoreSlim?.Dispose();
            _semaphoreSlim = null;
            // Writes the backing fields directly, bypassing Set.
            _cellViewModels = null;
            _isAddCardButtonVisible = false;
            _isNotificationsButtonVisible = false;
            _isUnreadInboxNotification = false;
        }
    }
}
