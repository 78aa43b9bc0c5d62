/*
 * Shows a success screen offering contactless payment setup, with a title, an explanatory line, an
 * underlined read-more link and a setup button. SetupControls fills all four from localized
 * strings. The two clickable views report clicks through ReadMoreButtonPressed and
 * SetUpPaymentButtonPressed for the host to handle. SetPageLabelText and
 * SetEnabledSetUpPaymentButton write to the views directly without caching, so they only take
 * effect while the views are found. A title set before SetupControls runs is replaced by the
 * default.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.AddCard
{
    public class VirtualCardWithPaymentSuccessFragment : FragmentBase
    {
        TextView _titleTextView;
        TextView _informationTextView;
        TextView _readMoreTextView;
        Button _setUpPaymentButton;
        public event EventHandler ReadMoreButtonPressed;
        public event EventHandler SetUpPaymentButtonPressed;

        protected override int LayoutId => Resource.Layout.VirtualCardWithPaymentSuccessFragment;

        #region Constructors

        public VirtualCardWithPaymentSuccessFragment() : base()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance.
        /// </summary>
        public VirtualCardWithPaymentSuccessFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // The title is looked up with the same id as in VirtualCardSimpleSuccessFragment; if
            // this layout lacks it, the field stays null and title updates are skipped.
            _titleTextView = view.FindViewById<TextView>(Resource.Id.fragment_virtual_card_simple_success_label_text_view);
            _informationTextView = view?.FindViewById<TextView>(Resource.Id.fragment_virtual_card_payment_set_moreinformation_label_text_view);
            _readMoreTextView = view?.FindViewById<TextView>(Resource.Id.fragment_virtual_card_payment_info_read_more_link);
            _setUpPaymentButton = view.FindViewById<Button>(Resource.Id.fragment_virtual_card_payment_set_up_button);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Virtual_Card_Is_Added;
            }

            if (_informationTextView != null)
            {
                _informationTextView.Text = Strings.Set_Up_Virtual_Card_For_Contactless_Payment;
            }

            if (_readMoreTextView != null)
            {
                _readMoreTextView.Text = Strings.Read_More;
                // The underline makes the plain text view look like a link; the Click handler
                // attached in SubscribeToViewEvents makes it respond to taps.
                _readMoreTextView.PaintFlags = PaintFlags.UnderlineText;
            }

            if (_setUpPaymentButton != null)
            {
                _setUpPaymentButton.Text = Strings.Set_Up_Contactless_Payment;
                // Enabled explicitly; the host can disable it later with
                // SetEnabledSetUpPaymentButton.
                _setUpPaymentButton.Enabled = true;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_readMoreTextView != null)
            {
                _readMoreTextView.Click += ReadMoreClick;
            }

            if (_setUpPaymentButton != null)
            {
                _setUpPaymentButton.Click += SetUpPaymentButtonClick;
            }
        }

        /// <summary>
        /// Detaches the same two handlers attached in SubscribeToViewEvents, checking each view for
        /// null the same way.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_readMoreTextView != null)
            {
                _readMoreTextView.Click -= ReadMoreClick;
            }

            if (_setUpPaymentButton != null)
            {
                _setUpPaymentButton.Click -= SetUpPaymentButtonClick;
            }
        }

        void SetUpPaymentButtonClick(object sender, EventArgs e)
        {
            SetUpPaymentButtonPressed?.Invoke(sender, e);
        }

        /// <summary>
        /// Replaces the default title; returns without effect when the view is missing or already
        /// cleaned up.
        /// </summary>
        public void SetPageLabelText(string pageLabel)
        {
            if (_titleTextView == null)
            {
                return;
            }
            _titleTextView.Text = pageLabel;
        }

        public void SetEnabledSetUpPaymentButton(bool canContinue)
        {
            if (_setUpPaymentButton != null)
            {
                _setUpPaymentButton.Enabled = canContinue;
            }
        }

        void ReadMoreClick(object sender, EventArgs e)
        {
            ReadMoreButtonPressed?.Invoke(sender, e);
        }

        /// <summary>
        /// Disposes and nulls all four views so later setter calls skip them.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _informationTextView?.Dispose();
            _informationTextView = null;
            _readMoreTextView?.Dispose();
            _readMoreTextView = null;
            _setUpPaymentButton?.Dispose();
            _setUpPaymentButton = null;
        }
    }
}
