/*
 * Displays one notification from a NotificationDetailsViewModel: its image, title, date,
 * description and an optional action button. It also forwards the user's actions to the view
 * model's commands. UpdateBindings fills every field at once, and OnViewModelPropertyChanged
 * refreshes only the field tied to the changed property. Click handlers and the toolbar attach
 * handler are added in SubscribeToViewEvents and removed in UnsubscribeFromViewEvents. Each
 * command runs without being awaited, and its errors go to the view model's error handler. Both
 * incoming and outgoing parameters use the notification-details reader and writer classes.
 */
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Base.Utilities;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.Notifications.NotificationList
{
    /// <summary>
    /// Detail screen for a single notification. The view fields stay null when the layout lacks
    /// them, and the update and subscribe methods check each one before use.
    /// </summary>
    [Activity(Label = "NotificationDetailsCoreActivity")]
    public class NotificationDetailsActivity
        : ActivityBase<NotificationDetailsViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_notification_details;

        private Toolbar _toolbar;
        private AppCompatImageView _notificationImage;
        private TextView _notificationTitle;
        private TextView _notificationDate;
        private TextView _notificationDescription;
        private VeltalixButton _confirmButton;
        private AppCompatImageButton _backButton;
        private AppCompatImageButton _deleteButton;

        /// <summary>
        /// Intent extra keys. Because of nameof, each key equals its constant's name; for example,
        /// IdExtra holds the string "IdExtra".
        /// </summary>
        public const string IdExtra = nameof(IdExtra);
        public const string ImageUrlExtra = nameof(ImageUrlExtra);
        public const string TitleExtra = nameof(TitleExtra);
        public const string DescriptionExtra = nameof(DescriptionExtra);
        public const string DateExtra = nameof(DateExtra);
        public const string ButtonTitleExtra = nameof(ButtonTitleExtra);
        public const string ButtonWebsiteExtra = nameof(ButtonWebsiteExtra);
        public const string IsUnread = nameof(IsUnread);
        public const string IsDeleted = nameof(IsDeleted);
        public const string IsDeeplinkNavigation = nameof(IsDeeplinkNavigation);

        /// <summary>
        /// Intent data for this activity is read through the notification-details reader.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new NotificationDetailsParameterReader(intent);
        }
        
        /// <summary>
        /// Request code 0 uses the notification-details writer for the intent, and any other code
        /// falls back to the base writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            if (requestCode == 0)
            {
                return new NotificationDetailsParameterWriter(intent);
            }
            
            return base.GetParameterWriterFor(requestCode, intent);
        }

        protected override void FindControls()
        {
            base.FindControls();
            
            _toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            _notificationImage = FindViewById<AppCompatImageView>(Resource.Id.notificationImage);
            _notificationTitle = FindViewById<TextView>(Resource.Id.notificationTitle);
            _notificationDate = FindViewById<TextView>(Resource.Id.notificationDate);
            _notificationDescription = FindViewById<TextView>(Resource.Id.notificationDescription);
            _confirmButton = FindViewById<VeltalixButton>(Resource.Id.confirmButton);
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

            // The back and delete buttons are looked up inside the toolbar, so they stay null when
            // the layout has no toolbar. SetSupportActionBar makes the toolbar this activity's app
            // bar.
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.backButton);
                _deleteButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.deleteButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // Starts invisible rather than gone, so the button keeps its layout space.
            // UpdateButtonVisibility later decides whether to show it.
            _confirmButton.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Refreshes every field after the base binding, and each update reads the view model at
        /// the moment it is called.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            
            UpdateNotificationImage();
            UpdateNotificationDescription();
            UpdateNotificationTitle();
            UpdateNotificationDate();
            UpdateButtonVisibility();
        }
        
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.PictureUrl):
                    UpdateNotificationImage();
                    break;
                case nameof(ViewModel.NotificationDescription):
                    UpdateNotificationDescription();
                    break;
                case nameof(ViewModel.NotificationTitle):
                    UpdateNotificationTitle();
                    break;
                case nameof(ViewModel.NotificationDate):
                    UpdateNotificationDate();
                    break;
                // All three properties re-run the button refresh, which sets both the button's
                // text and its visibility.
                case nameof(ViewModel.ButtonTitle):
                case nameof(ViewModel.ButtonWebsite):
                case nameof(ViewModel.IsButtonVisible):
                    UpdateButtonVisibility();
                    break;
            }
        }
        
        /// <summary>
        /// Each handler is attached only when its view was found. UnsubscribeFromViewEvents removes
        /// the same set with the same null checks, so the two methods must change together.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += OnCloseButtonClick;
            }

            if (_deleteButton != null)
            {
                _deleteButton.Click += OnDeleteButtonClick;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Click += OnButtonClick;
            }
            
            if (_toolbar != null)
            {
                _toolbar.ViewAttachedToWindow += ToolbarOnViewAttachedToWindow;
            }
        }
        
        /// <summary>
        /// Detaches the handlers before the base teardown, in reverse of the subscribe order.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_backButton != null)
            {
                _backButton.Click -= OnCloseButtonClick;
            }

            if (_deleteButton != null)
            {
                _deleteButton.Click -= OnDeleteButtonClick;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Click -= OnButtonClick;
            }
            
            if (_toolbar != null)
            {
                _toolbar.ViewAttachedToWindow -= ToolbarOnViewAttachedToWindow;
            }

            base.UnsubscribeFromViewEvents();
        }

        /// <summary>
        /// Marks the notification as read when the toolbar is attached to the window, that is, once
        /// the screen is actually shown. Android raises this event again if the toolbar is
        /// re-attached.
        /// </summary>
        private void ToolbarOnViewAttachedToWindow(object sender, View.ViewAttachedToWindowEventArgs e)
        {
            // If ViewModel or the command is null, the null-conditional chain short-circuits and
            // nothing runs. Otherwise the task is not awaited, and failures go to the view model's
            // error handler.
            ViewModel?.MarkNotificationAsReadAsyncCommand?.ExecuteAsync().
                FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnButtonClick(object sender, System.EventArgs e)
        {
            ViewModel?.OpenWebViewUrlAsyncCommand?.ExecuteAsync().
                FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }
        
        private void OnCloseButtonClick(object sender, System.EventArgs e)
        {
            ViewModel?.NavigateBackAsyncCommand?.ExecuteAsync().
                FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }
        
        private void OnDeleteButtonClick(object sender, System.EventArgs e)
        {
            ViewModel?.DeleteNotificationAsyncCommand?.ExecuteAsync().
                FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void UpdateNotificationDate()
        {
            if (_notificationDate != null)
            {
                _notificationDate.Text = ViewModel?.NotificationDate;
            }
        }

        private void UpdateNotificationTitle()
        {
            if (_notificationTitle != null)
            {
                _notificationTitle.Text = ViewModel?.NotificationTitle;
            }
        }

        /// <summary>
        /// The image is loaded only when IsPictureVisible is true; otherwise the view is set to
        /// Gone and takes no space. A null view model counts as not visible, because a null
        /// compared with true is false.
        /// </summary>
        private void UpdateNotificationImage()
        {
            if (_notificationImage != null)
            {
                if (ViewModel?.IsPictureVisible == true)
                {
                    _notificationImage.Visibility = ViewStates.Visible;
                    ImageHelper.GetImageFromUrl(_notificationImage, ViewModel?.PictureUrl, this);
                }
                else
                {
                    _notificationImage.Visibility = ViewStates.Gone;
                }
            }
        }

        private void UpdateNotificationDescription()
        {
            if (_notificationDescription != null)
            {
                _notificationDescription.Text = ViewModel?.NotificationDescription;
            }
        }

        /// <summary>
        /// The text is set even while the button is hidden. The button shows only when
        /// IsButtonVisible is exactly true, so a null view model keeps it invisible.
        /// </summary>
        private void UpdateButtonVisibility()
        {
            if (_confirmButton != null)
            {
                _confirmButton.Text = ViewModel?.ButtonTitle;

                _confirmButton.Visibility = ViewModel?.IsButtonVisible == true
                    ? ViewStates.Visible
                    : ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Drops the view references before base cleanup, so any later update call hits the null
        /// checks instead of touching the views.
        /// </summary>
        protected override void Cleanup()
        {
            _notificationImage = null;
            _notificationTitle = null;
            _notificationDate = null;
            _notificationDescription = null;
            _confirmButton = null;
            _backButton = null;
            _deleteButton = null;
            _toolbar = null;
            
            base.Cleanup();
        }
    }
}
