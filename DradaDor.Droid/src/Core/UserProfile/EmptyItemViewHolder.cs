/*
 * Binds one list row to an EmptyItemCellViewModel. The row shows the content text, an optional
 * warning that is hidden when blank, and a chevron that appears only while editing is active.
 * Clicking the row runs GroupItemClickCommand with the current IsEditingActive value, and later
 * IsEditingActive changes toggle the chevron without rebinding the row.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.UserProfile;

namespace DradaDor.Droid.Core.UserProfile
{
    public class EmptyItemViewHolder : ViewHolderBase<EmptyItemCellViewModel>
    {
        #region Private variables

        private TextView _groupText;
        private TextView _warningMessage;
        private ImageView _arrowImageView;

        #endregion

        #region Constructor

        public EmptyItemViewHolder(View itemView) : base(itemView)
        {
        }

        #endregion

        #region Overriden functions

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _groupText = ItemView.FindViewById<TextView>(Resource.Id.text_view_group);
            _warningMessage = ItemView.FindViewById<TextView>(Resource.Id.warning_message);
            _arrowImageView = ItemView.FindViewById<ImageView>(Resource.Id.section_item_chevron_img_view);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ItemView is not null)
            {
                ItemView.Click += ItemOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (ItemView is not null)
            {
                ItemView.Click -= ItemOnClick;
            }
        }

        private void ItemOnClick(object sender, EventArgs e)
        {
            // The current editing flag is passed as the command parameter, and the returned task
            // is not awaited.
            CellViewModel?.GroupItemClickCommand?.ExecuteAsync(CellViewModel.IsEditingActive);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only IsEditingActive is tracked after binding; the content and warning texts are set
            // once in SetupControls.
            if (propertyName is nameof(EmptyItemCellViewModel.IsEditingActive))
            {
                _arrowImageView.Visibility = CellViewModel.IsEditingActive ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_groupText is not null)
            {
                _groupText.Text = CellViewModel?.Content ?? string.Empty;
            }

            if (_warningMessage is not null)
            {
                // A warning that is null, empty or only whitespace counts as absent, so its text
                // is emptied and the view set to Gone.
                _warningMessage.Text = string.IsNullOrWhiteSpace(CellViewModel?.WarningMessage) ? string.Empty : CellViewModel?.WarningMessage;
                _warningMessage.Visibility = string.IsNullOrWhiteSpace(CellViewModel?.WarningMessage) ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_arrowImageView is not null)
            {
                // ?? binds tighter than ?:, so a null CellViewModel gives false and hides the
                // chevron, while true shows it.
                _arrowImageView.Visibility = CellViewModel?.IsEditingActive ?? false ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// The view references are only set to null, not disposed.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _groupText = null;
            _warningMessage = null;
            _arrowImageView = null;
        }

        #endregion
    }
}
