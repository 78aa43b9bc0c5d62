/*
 * View holder for a notification row that shows only title and date. Unlike the other holders it
 * fills its views in SetupControls, reading CellViewModel directly, so a null view model leaves
 * both texts null.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Notifications.NotificationList
{
    public class NotificationItemViewHolder : ViewHolderBase<NotificationCellViewModel>
    {
        private TextView _notificationTitle;
        private TextView _notificationDate;

        public NotificationItemViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// The views may be missing from the layout; each is null-checked before use in
        /// SetupControls.
        /// </summary>
        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _notificationTitle = view.FindViewById<TextView>(Resource.Id.notificationTitle);
            _notificationDate = view.FindViewById<TextView>(Resource.Id.notificationDate);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_notificationTitle != null)
            {
                // Reads the current CellViewModel, so the text is only as current as the view
                // model at the time SetupControls runs.
                _notificationTitle.Text = CellViewModel?.NotificationTitle;
            }

            if (_notificationDate != null)
            {
                _notificationDate.Text = CellViewModel?.NotificationDate;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _notificationTitle = null;
            _notificationDate = null;
        }
    }
}
