/*
 * View holder for the notification list's empty state, showing a single text from a
 * NotificationEmptyScreenCellViewModel. SetData writes EmptyScreenTitle into the text view located
 * in FindControls; any other view model type leaves the text unchanged, and Cleanup drops the view
 * reference.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Notifications.NotificationList
{
    public class NotificationEmptyScreenContentCellViewHolder : ViewHolderBase<NotificationEmptyScreenCellViewModel>
    {
        private TextView _titleTextView;
        
        public NotificationEmptyScreenContentCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);

            // May be null if the layout lacks the view; UpdateTitleText then does nothing.
            _titleTextView = itemView.FindViewById<TextView>(Resource.Id.emptyListText);
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);
            
            if (cellViewModel is not NotificationEmptyScreenCellViewModel emptyScreenCellViewModel)
            {
                return;
            }

            UpdateTitleText(emptyScreenCellViewModel.EmptyScreenTitle);
        }

        private void UpdateTitleText(string titleText)
        {
            if (_titleTextView != null)
            {
                _titleTextView.Text = titleText;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView = null;
        }
    }
}
