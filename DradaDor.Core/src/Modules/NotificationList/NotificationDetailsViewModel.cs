/*
 * Drives the notification details screen. StartAsync reads a NotificationParameter delivered by
 * navigation, copies its fields into bindable properties and works out whether the picture and the
 * link button are shown. It also keeps the parameter object itself, and the commands act on that
 * one instance: mark-as-read and delete store their API results in its IsUnread and IsDeleted
 * flags. The back command hands the same object to the notification list when it dismisses the
 * modal, so the list receives those flags. When the screen was reached through a deep link, back
 * returns to the home page instead and passes no parameter.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.NotificationList
{
    public class NotificationDetailsViewModel : ViewModelBase
    {
        /// <summary>
        /// The object received in StartAsync. Mark-as-read, delete and back all read it or write to
        /// it, so it must outlive the individual commands until Cleanup clears it.
        /// </summary>
        NotificationParameter _receivedNotificationParameter;
        /// <summary>
        /// Chooses where back navigation returns: to the home page when true, otherwise to the
        /// notification list with the parameter attached.
        /// </summary>
        bool _navigationFromDeeplink = false;
        string _notificationId;
        string _notificationDescription;
        string _notificationTitle;
        string _notificationDate;
        string _pictureUrl;
        bool _isPictureVisible;
        string _buttonTitle;
        string _buttonWebsite;
        bool _isButtonVisible;
        readonly INavigationService _navigationService;
        readonly IBrowserService _browserService;
        readonly ICustomerEngagementService _customerEngagementService;
        readonly IEventTracker _eventTracker;
        readonly IDialogService _dialogService;

        public string NotificationId
        {
            get => _notificationId;
            set => Set(ref _notificationId, value);
        }

        public string NotificationDescription
        {
            get => _notificationDescription;
            set => Set(ref _notificationDescription, value);
        }

        public string NotificationTitle
        {
            get => _notificationTitle;
            set => Set(ref _notificationTitle, value);
        }

        public string NotificationDate
        {
            get => _notificationDate;
            set => Set(ref _notificationDate, value);
        }

        public string PictureUrl
        {
            get => _pictureUrl;
            set => Set(ref _pictureUrl, value);
        }

        public bool IsPictureVisible
        {
            get => _isPictureVisible;
            set => Set(ref _isPictureVisible, value);
        }

        //This button is just an url opening button
        public string ButtonTitle
        {
            get => _buttonTitle;
            set => Set(ref _buttonTitle, value);
        }

        public string ButtonWebsite
        {
            get => _buttonWebsite;
            set => Set(ref _buttonWebsite, value);
        }

        public bool IsButtonVisible
        {
            get => _isButtonVisible;
            set => Set(ref _isButtonVisible, value);
        }

        public IAsyncCommand NavigateBackAsyncCommand { get; }

        public IAsyncCommand MarkNotificationAsReadAsyncCommand { get; }

        public IAsyncCommand DeleteNotificationAsyncCommand { get; }

        public IAsyncCommand OpenWebViewUrlAsyncCommand { get; }

        public NotificationDetailsViewModel(ITaskManagerFactory taskManagerFactory,
                                            ICacheUpdateService cacheUpdateService,
                                            INavigationService navigationService,
                                            IBrowserService browserService,
                                            ICustomerEngagementService customerEngagementService,
                                            IEventTracker eventTracker,
                                            IDialogService dialogService,
                                            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _browserService = browserService;
            _customerEngagementService = customerEngagementService;
            _eventTracker = eventTracker;
            _dialogService = dialogService;

            NavigateBackAsyncCommand = Command.Async(ExecuteBackCommandAsync);
            MarkNotificationAsReadAsyncCommand = Command.Async(ExecuteMarkNotificationAsReadAsync);
            DeleteNotificationAsyncCommand = Command.Async(ExecuteDeleteNotificationAsync);
            OpenWebViewUrlAsyncCommand = Command.Async(ExecuteOpenWebViewLinkAsync);
        }

        protected async override Task StartAsync(CancellationToken cancellationToken)
        {
            // With no parameter reader the screen keeps empty fields. NotificationId stays null,
            // so the mark-as-read and delete commands, which both check it, do nothing.
            if (ParameterReader == null)
            {
                return;
            }

            var notificationParameter = await ParameterReader.ReadAsync<NotificationParameter>();

            if (notificationParameter == null)
            {
                // A reader that returns no parameter is treated as an error rather than showing an
                // empty screen.
                throw new InvalidOperationException("Missing notification information");
            }

            NotificationId = notificationParameter.Id;
            PictureUrl = notificationParameter.PictureUrl;
            NotificationTitle = notificationParameter.Title;
            NotificationDescription = notificationParameter.Description;
            NotificationDate = notificationParameter.Date;
            ButtonTitle = notificationParameter.ButtonTitle;
            ButtonWebsite = notificationParameter.ButtonWebsite;
            // The picture is shown only when a URL is present, so an empty string hides it just as
            // null does.
            IsPictureVisible = !string.IsNullOrEmpty(notificationParameter.PictureUrl);
            // The button needs both a caption and a target, because it only opens ButtonWebsite; a
            // title without a website keeps it hidden.
            IsButtonVisible = !string.IsNullOrEmpty(notificationParameter.ButtonTitle) && !string.IsNullOrEmpty(notificationParameter.ButtonWebsite);
            _navigationFromDeeplink = notificationParameter.IsDeeplinkNavigation;

            _receivedNotificationParameter = notificationParameter;
        }

        async Task ExecuteBackCommandAsync()
        {
            // Both branches log the same click name and differ only in the destination label. Only
            // the non-deep-link dismissal passes the parameter back.
            if (_navigationFromDeeplink)
            {
                _eventTracker.Click("NavigateToNotificationListFromNotificationDetails", "NotificationDetails", "HomeTab");
                await _navigationService.DismissModalAsync("NotificationDetails", "HomePage");
            }
            else
            {
                _eventTracker.Click("NavigateToNotificationListFromNotificationDetails", "NotificationDetails", "NotificationList");
                await _navigationService.DismissModalAsync("NotificationDetails", "NotificationList", _receivedNotificationParameter);
            }
        }

        async Task ExecuteOpenWebViewLinkAsync()
        {
            // Opens ButtonWebsite outside the app through the task manager, which supplies the
            // cancellation token.
            await TaskManager.ExecuteWithCancellationToken(ct => _browserService.OpenExternallyAsync(ButtonWebsite, ct, true), false);
        }

        async Task ExecuteMarkNotificationAsReadAsync()
        {
            // Mark the notification as read, and if an error occured, or the notification has already been read, do noting
            if (!string.IsNullOrEmpty(NotificationId) && _receivedNotificationParameter.IsUnread)
            {
                var isReadByAPI = await TaskManager.ExecuteWithCancellationToken(ct => _customerEngagementService.MarkNotificationAsReadAsync(NotificationId, ct), false);

                // The flag becomes the negation of the API result. A false result leaves IsUnread
                // true, so a later execution calls the API again, while a true result makes later
                // executions skip the call.
                _receivedNotificationParameter.IsUnread = !isReadByAPI;
            }
        }

        async Task ExecuteDeleteNotificationAsync()
        {
            _eventTracker.Click("NotificationDetailsDeleteButton");

            // The user has to confirm through the dialog before anything is sent. Declining, or a
            // missing id, ends the command without an API call or navigation.
            var canDelete = await _dialogService.ShowAsync(Strings.Notifications, Strings.Notifications_Delete_One_Notification_Message, Strings.Common_Button_Cancel, Strings.Common_Button_Delete,
                true, CancellationToken.None);

            if (!canDelete || string.IsNullOrEmpty(NotificationId))
            {
                return;
            }

            // Mark the notification as deleted in the model, so that it can be taken in account in the notificationList
            var notificationParameter = _receivedNotificationParameter;

            // Send the "Delete" query to the API
            var isDeletedByAPI = await TaskManager.ExecuteWithCancellationToken(ct => _customerEngagementService.MarkNotificationAsDeletedAsync(NotificationId, ct), false);

            // The local variable refers to the same object as the field, so this flag is what the
            // list receives through ExecuteBackCommandAsync.
            notificationParameter.IsDeleted = isDeletedByAPI;

            // Navigation happens whether or not the API reported success; a failed delete just
            // leaves IsDeleted false on the returned parameter.
            await ExecuteBackCommandAsync();
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Writes the backing fields directly instead of the property setters, so no change
            // notifications are raised while the state is reset.
            _receivedNotificationParameter = null;
            _notificationDate = null;
            _notificationDescription = null;
            _notificationId = null;
            _pictureUrl = null;
            _notificationTitle = null;
            _isButtonVisible = false;
            _isPictureVisible = false;
            _buttonTitle = null;
            _buttonWebsite = null;
            _navigationFromDeeplink = false;
        }
    }
}
