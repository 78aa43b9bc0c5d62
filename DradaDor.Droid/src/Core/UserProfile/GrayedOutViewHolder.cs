/*
 * Binds a grayed-out list row with a label, a content text and an optional warning line.
 * FindControls looks up the three text views by id. SetupControls copies the matching cell
 * view-model values into them, using empty strings when a value is missing. Cleanup drops the
 * references.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.UserProfile;

namespace DradaDor.Droid.Core.UserProfile
{
    public class GrayedOutViewHolder : ViewHolderBase<GrayedOutCellViewModel>
	{
        public GrayedOutViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _groupLabel = ItemView.FindViewById<TextView>(Resource.Id.labelTextView);
            _groupText = ItemView.FindViewById<TextView>(Resource.Id.textTextView);
            _warningMessage = ItemView.FindViewById<TextView>(Resource.Id.warningMessageTextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_groupLabel != null)
            {
                _groupLabel.Text = CellViewModel?.Label ?? String.Empty;
            }

            if (_groupText != null)
            {
                _groupText.Text = CellViewModel?.Content ?? String.Empty;
            }

            if (_warningMessage != null)
            {
                // The warning is shown only when it has non-whitespace text. For example "  "
                // gives empty text and Gone, while "Expired" is shown and made Visible.
                _warningMessage.Text = String.IsNullOrWhiteSpace(CellViewModel?.WarningMessage) ? String.Empty : CellViewModel?.WarningMessage;
                _warningMessage.Visibility = String.IsNullOrWhiteSpace(CellViewModel?.WarningMessage)
                    ? ViewStates.Gone
                    : ViewStates.Visible;
            }
        }

        /// <summary>
        /// Releases the three field references after the base cleanup, without disposing the views.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _groupLabel = null;
            _groupText = null;
            _warningMessage = null;
        }

        #region Widgets

        private TextView _groupLabel;
        private TextView _groupText;
        private TextView _warningMessage;

	    #endregion
    }
}
