/*
 * A success screen fragment that shows a title, a description and a navigation button, with texts
 * given to the constructor. It finds the three views and fills them with the stored strings. It
 * forwards clicks on the button through NavigationButtonPressed, subscribing and unsubscribing in
 * matching overrides. Cleanup disposes the three views and clears their references.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Java.Lang;
using DradaDor.Core;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using View = Android.Views.View;

namespace DradaDor.Droid.Controls
{
    public class SuccessFragment : FragmentBase
    {
        private AppCompatButton _navigationButton;
        private TextView _successTitleTextView;
        private TextView _successDescriptionTextView;
        /// <summary>
        /// Set only by the public constructor; the handle constructor leaves all three null.
        /// </summary>
        private readonly string _navigationButtonLabel;
        private readonly string _successTitle;
        private readonly string _successDescription;

        /// <summary>
        /// Raised with the button as sender and the original click arguments.
        /// </summary>
        public event EventHandler NavigationButtonPressed;

        protected override int LayoutId => Resource.Layout.fragment_success;

        public SuccessFragment(string navigationButtonLabel, string successTitle, string successDescription)
        {
            _navigationButtonLabel = navigationButtonLabel;
            _successTitle = successTitle;
            _successDescription = successDescription;
        }

        public SuccessFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #region Protected Methods

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _navigationButton = view.FindViewById<AppCompatButton>(Resource.Id.NavigationButton);
            _successTitleTextView = view.FindViewById<TextView>(Resource.Id.SuccessText_Title);
            _successDescriptionTextView = view.FindViewById<TextView>(Resource.Id.SuccessText_Description);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            // Each view is written only if it was found in the layout; a missing view is skipped.
            if (_navigationButton != null)
            {
                _navigationButton.Text = _navigationButtonLabel;
            }

            if (_successTitleTextView != null)
            {
                _successTitleTextView.Text = _successTitle;
            }

            if (_successDescriptionTextView != null)
            {
                _successDescriptionTextView.Text = _successDescription;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_navigationButton != null)
            {
                // Paired with the removal in UnsubscribeFromViewEvents. Without that removal,
                // subscribing again would add a second handler and raise the event twice per
                // click.
                _navigationButton.Click += NavigationButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_navigationButton != null)
            {
                _navigationButton.Click -= NavigationButtonOnClick;
            }
        }

        private void NavigationButtonOnClick(object sender, EventArgs e)
        {
            // With no subscribers the click has no effect.
            NavigationButtonPressed?.Invoke(sender, e);
        }

        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
            // The views are disposed and nulled, so any later setup or subscribe call finds null
            // and skips them.
            if (_navigationButton != null)
            {
                _navigationButton.Dispose();
                _navigationButton = null;
            }
            if (_successTitleTextView != null)
            {
                _successTitleTextView.Dispose();
                _successTitleTextView = null;
            }

            if (_successDescriptionTextView != null)
            {
                _successDescriptionTextView.Dispose();
                _successDescriptionTextView = null;
            }
        }
    }
}
