/*
 * Binds one first-name row of the profile list. It finds a text view and an arrow image in the
 * item view, shows the cell view model's Name, and shows the arrow only while IsEditingActive is
 * true, updating it when that property changes. A tap anywhere on the row runs
 * FirstNameCellClickCommand with the current editing flag. The click handler added in
 * SubscribeToViewEvents is removed in UnsubscribeFromViewEvents, and Cleanup drops both view
 * references.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.UserProfile
{
    public class FirstNameViewHolder : ViewHolderBase<FirstNameCellViewModel>
    {
        private TextView _groupItemText;
        private ImageView _arrowImageView;

        public FirstNameViewHolder(View itemView) : base(itemView)
        {

        }

        /// <summary>
        /// Both lookups search ItemView rather than the view argument, and either can return null
        /// if the layout lacks the id, which is why SetupControls tests each field for null.
        /// </summary>
        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            _groupItemText = ItemView.FindViewById<TextView>(Resource.Id.firstname_textview);
            _arrowImageView = ItemView.FindViewById<ImageView>(Resource.Id.arrow_image_view);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_groupItemText is not null)
            {
                _groupItemText.Text = CellViewModel?.Name;
            }

            if (_arrowImageView is not null && CellViewModel is not null)
            {
                _arrowImageView.Visibility = CellViewModel.IsEditingActive ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only the editing flag is tracked here, so a changed Name shows up only when
            // SetupControls runs again.
            if (propertyName == nameof(FirstNameCellViewModel.IsEditingActive))
            {
                _arrowImageView.Visibility = CellViewModel.IsEditingActive ? ViewStates.Visible : ViewStates.Gone;
            }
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
        /// The current IsEditingActive value is the command's argument, so the command receives the
        /// mode the row was in when it was tapped.
        /// </summary>
        private void ItemViewOnClick(object sender, EventArgs e)
        {
            CellViewModel?.FirstNameCellClickCommand?.ExecuteAsync(CellViewModel.IsEditingActive);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _groupItemText = null;
            _arrowImageView = null;
        }
    }
}
