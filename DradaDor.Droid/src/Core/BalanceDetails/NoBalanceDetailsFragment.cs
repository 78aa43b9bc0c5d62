/*
 * Shows the empty state of balance details: a title, a subtitle and a logo image, filled from
 * fixed localized strings and a helper's logo resource rather than from any data. The views are
 * looked up in FindControls, filled by SetView when SetupControls runs, and disposed and released
 * in Cleanup.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.BalanceDetails
{
    public class NoBalanceDetailsFragment : FragmentBase
    {
        private TextView? _noBalanceDetailsTextView;
        private TextView? _balanceDetailsTextView;
        private AppCompatImageView? _noBalanceDetailsImageView;

        protected override int LayoutId => Resource.Layout.fragment_no_balancedetails;

        public NoBalanceDetailsFragment() : base()
        {
        }

        protected NoBalanceDetailsFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _balanceDetailsTextView = view.FindViewById<TextView>(Resource.Id.balanceDetailsTitleTextView);
            _noBalanceDetailsTextView = view.FindViewById<TextView>(Resource.Id.noBalanceDetailsTitleTextView);
            _noBalanceDetailsImageView = view.FindViewById<AppCompatImageView>(Resource.Id.noBalanceDetailsImageView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            SetView();
        }

        /// <summary>
        /// Public so the texts and image can be applied again after setup. Any view the layout
        /// lacks is skipped, so calling it before FindControls has set the fields does nothing.
        /// </summary>
        public void SetView()
        {
            if (_noBalanceDetailsTextView != null)
            {
                _noBalanceDetailsTextView.Text = Strings.BalanceDetails_Empty_Subtitle;
            }

            if (_balanceDetailsTextView != null)
            {
                _balanceDetailsTextView.Text = Strings.BalanceDetails_Empty_Title;
            }

            if (_noBalanceDetailsImageView != null)
            {
                _noBalanceDetailsImageView.SetImageResource(ImageHelper.LogoResourceId);
            }
        }

        /// <summary>
        /// Unlike SetView, this does no null checks, so all three views must have been found by
        /// FindControls. Each view is disposed before its field is cleared, so it is not used
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _noBalanceDetailsTextView!.Dispose();
            _noBalanceDetailsTextView = null;

            _noBalanceDetailsImageView!.Dispose();
            _noBalanceDetailsImageView = null;

            _balanceDetailsTextView!.Dispose();
            _balanceDetailsTextView = null;
        }
    }
}
