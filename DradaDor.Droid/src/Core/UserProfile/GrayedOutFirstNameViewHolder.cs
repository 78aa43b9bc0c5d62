/*
 * Binds a list cell that shows a single name. FindControls looks up one text view, SetupControls
 * fills it from the cell view model's Name, and Cleanup drops the reference.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.UserProfile;

namespace DradaDor.Droid.Core.UserProfile
{
    public class GrayedOutFirstNameViewHolder : ViewHolderBase<GrayedOutFirstNameCellViewModel>
	{
        public GrayedOutFirstNameViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _groupItemText = ItemView.FindViewById<TextView>(Resource.Id.textView1);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_groupItemText != null)
            {
                // Falls back to an empty string when either the view model or its Name is null.
                _groupItemText.Text = CellViewModel?.Name ?? String.Empty;
            }
        }

        /// <summary>
        /// Only releases the field after the base cleanup. The view itself is not disposed here.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _groupItemText = null;
        }

        #region Widgets

        private TextView _groupItemText;

	    #endregion
    }
}
