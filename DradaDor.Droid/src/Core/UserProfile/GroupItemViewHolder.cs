/*
 * Binds one profile field row made of an optional label, the field content, an optional warning
 * message and an arrow shown only in editing mode. SetupControls fills all four from the
 * GroupItemCellViewModel, and OnViewModelPropertyChanged keeps the arrow in step with
 * IsEditingActive. A tap on the row runs GroupItemClickCommand with the current editing flag. The
 * click handler is attached and detached in the matching subscribe and unsubscribe overrides, and
 * Cleanup clears the view references.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.UserProfile
{
    public class GroupItemViewHolder : ViewHolderBase<GroupItemCellViewModel>
    {
        private TextView _groupLabel;
        private TextView _groupText;
        private TextView _groupWarningMessage;
        private ImageView _arrowImageView;

        public GroupItemViewHolder(View itemView) : base(itemView)
        {

        }

        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            _groupLabel = ItemView.FindViewById<TextView>(Resource.Id.group_item_label_text_view);
            _groupText = ItemView.FindViewById<TextView>(Resource.Id.group_item_text_view);
            _groupWarningMessage = ItemView.FindViewById<TextView>(Resource.Id.group_warning_message_text_view);
            _arrowImageView = ItemView.FindViewById<ImageView>(Resource.Id.arrow_image_view);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ItemView is not null)
            {
                ItemView.Click += ItemViewOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (ItemView is not null)
            {
                ItemView.Click -= ItemViewOnClick;
            }
        }

        /// <summary>
        /// The command's argument is the IsEditingActive value at the moment of the tap, and the
        /// returned task is not awaited, so the handler returns at once.
        /// </summary>
        private void ItemViewOnClick(object? sender, EventArgs e)
        {
            CellViewModel?.GroupItemClickCommand?.ExecuteAsync(CellViewModel.IsEditingActive);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(GroupItemCellViewModel.IsEditingActive))
            {
                if (_arrowImageView is not null)
                {
                    // The null-forgiving operator relies on a view model being bound whenever a
                    // property change reaches this holder.
                    _arrowImageView.Visibility = CellViewModel!.IsEditingActive ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_groupLabel is not null)
            {
                _groupLabel.Text = CellViewModel?.Label ?? string.Empty;
                // The label hides when it is missing or whitespace-only. For example, a Label of "
                // " still sets the text but leaves the view Gone, so no blank line takes up space.
                _groupLabel.Visibility = string.IsNullOrWhiteSpace(CellViewModel?.Label) ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_groupText is not null)
            {
                _groupText.Text = CellViewModel?.Content ?? string.Empty;
            }

            if (_groupWarningMessage is not null)
            {
                _groupWarningMessage.Text = CellViewModel?.WarningMessage ?? string.Empty;
                // The warning message follows the same rule as the label: null or whitespace text
                // hides it entirely.
                _groupWarningMessage.Visibility = string.IsNullOrWhiteSpace(CellViewModel?.WarningMessage) ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_arrowImageView is not null)
            {
                // With no view model the arrow is hidden, the same as when editing is off.
                _arrowImageView.Visibility = CellViewModel == null ? ViewStates.Gone :
                    CellViewModel.IsEditingActive ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _groupLabel = null;
            _groupText = null;
            _arrowImageView = null;
            _groupWarningMessage = null;
        }
    }
}
