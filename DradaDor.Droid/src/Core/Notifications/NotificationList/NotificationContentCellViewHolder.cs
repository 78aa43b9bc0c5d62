/*
 * View holder for one notification row, showing title, date and an unread marker from a
 * NotificationCellViewModel. SetData pushes the view model's values into the views found by
 * FindControls, and unread rows get a visible marker and a medium-weight title font, while read
 * rows hide the marker and use the regular font. Tapping the row runs the view model's
 * SelectNotificationAsyncCommand with its notification in the background. The click handler is
 * attached and removed in matching subscribe and unsubscribe overrides, and Cleanup drops the view
 * references and disposes the row view.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;
using DradaDor.Models.BatchInboxNotifications;
using Xamarin.Essentials;

namespace DradaDor.Droid.Core.Notifications.NotificationList
{
    public class NotificationContentCellViewHolder : ViewHolderBase<NotificationCellViewModel>
    {
        /// <summary>
        /// Kept for FontHelper, which needs a context to load typefaces.
        /// </summary>
        private readonly Context _context;
        /// <summary>
        /// Held separately so the click handler can be attached and removed on the exact same view.
        /// </summary>
        private readonly View _itemView;

        private TextView _titleTextView;
        private TextView _dateTextView;
        private ImageView _unreadImageView;
        
        public NotificationContentCellViewHolder(Context context, View itemView) : base(itemView)
        {
            _context = context;
            _itemView = itemView;
        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);

            _titleTextView = itemView.FindViewById<TextView>(Resource.Id.notificationTitle);
            _dateTextView = itemView.FindViewById<TextView>(Resource.Id.notificationDate);
            _unreadImageView = itemView.FindViewById<ImageView>(Resource.Id.notificationUnread);
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);

            // Other view model types are ignored after the base call, leaving the views with
            // whatever they showed before.
            if (cellViewModel is not NotificationCellViewModel notificationCellViewModel)
            {
                return;
            }

            UpdateTitleText(notificationCellViewModel.NotificationTitle);
            UpdateDateText(notificationCellViewModel.NotificationDate);
            UpdateUnreadImageView(notificationCellViewModel.IsUnread);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            if (_itemView != null)
            {
                _itemView.Click += OnListItemViewClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            if (_itemView != null)
            {
                _itemView.Click -= OnListItemViewClick;
            }

            // The handler is removed before the base unsubscribes, reversing the order used in
            // SubscribeToEvents.
            base.UnsubscribeFromEvents();
        }

        private void OnListItemViewClick(object sender, System.EventArgs e)
        {
            var cellViewModel = CellViewModel;
            if (cellViewModel == null)
            {
                return;
            }

            var cellCommand = cellViewModel.SelectNotificationAsyncCommand;
            if (cellCommand == null)
            {
                return;
            }

            // Fire-and-forget keeps the click handler synchronous; failures go to the cell's
            // ErrorHandler.
            TaskUtilities.FireAndForgetSafeAsync(cellCommand.ExecuteAsync(CellViewModel?.Notification), CellViewModel?.ErrorHandler);
        }

        private void UpdateTitleText(string titleText)
        {
            if (_titleTextView != null)
            {
                _titleTextView.Text = titleText;
            }
        }

        private void UpdateDateText(string dateText)
        {
            if (_dateTextView != null)
            {
                _dateTextView.Text = dateText;
            }
        }

        private void UpdateUnreadImageView(bool isUnread)
        {
            if (_unreadImageView != null)
            {
                // Invisible, not Gone, keeps the marker's space in the layout, so read and unread
                // rows line up the same way.
                _unreadImageView.Visibility = isUnread ? ViewStates.Visible : ViewStates.Invisible;
            }
            
            if (_titleTextView != null)
            {
                // The unread state is also shown by font weight: medium for unread, regular for
                // read.
                _titleTextView.SetTypeface(isUnread ? FontHelper.UbuntuMedium(_context) : FontHelper.UbuntuRegular(_context), TypefaceStyle.Normal);
            }
        }
        
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView = null;
            _dateTextView = null;
            _unreadImageView = null;
            // Disposes the managed peer of the row view; unlike the other fields it is readonly,
            // so the reference itself stays set.
            _itemView.Dispose();
        }
    }
}
