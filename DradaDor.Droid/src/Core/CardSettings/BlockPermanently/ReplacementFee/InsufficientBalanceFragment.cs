/*
 * Shows the replacement fee together with a message that the balance does not cover it, and an
 * I-got-it button. The fee comes from the constructor or from SetFee and is written to its text
 * view in SetupControls; the other texts are fixed localized strings. A click on the button is
 * passed to whoever is attached to ContinueButtonClicked, with the original sender and arguments.
 * Cleanup disposes the views and clears their fields.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.ReplacementFee
{
    public class InsufficientBalanceFragment : Base.FragmentBase
    {
        #region Properties

        protected override int LayoutId => Resource.Layout.fragment_insufficient_balance;

        #endregion

        #region Attributes

        private TextView _cardReplacementFeeTextView;
        private TextView _replacementFeeValueTextView;
        private TextView _replacementFeeInformationTextView;
        private AppCompatButton _continueButton;
        /// <summary>
        /// This holds the latest fee from the constructor or SetFee. A fragment restored through the parameterless
        /// constructor shows an empty fee until SetFee runs.
        /// </summary>
        private string _replacementFee;
        /// <summary>
        /// A public delegate field that the owning activity adds its handler to;
        /// OnContinueButtonClick invokes it.
        /// </summary>
        public EventHandler ContinueButtonClicked;

        #endregion

        #region Constructors

        /// <summary>
        /// Used by the Android runtime when it wraps an existing native object; no fee is set here.
        /// </summary>
        public InsufficientBalanceFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public InsufficientBalanceFragment() { }

        /// <summary>
        /// Only stores the fee, since the views do not exist yet; SetupControls writes it once the
        /// layout is inflated.
        /// </summary>
        public InsufficientBalanceFragment(string replacementFee)
        {
            _replacementFee = replacementFee;
        }
        #endregion

        #region Methods

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // The ids are the same ones the sufficient balance fragment looks up, so both
            // fragments are found and filled the same way.
            _cardReplacementFeeTextView = view.FindViewById<TextView>(Resource.Id.tvReplacementFeeTitle);
            _replacementFeeValueTextView = view.FindViewById<TextView>(Resource.Id.tvReplacementFeeValue);
            _replacementFeeInformationTextView = view.FindViewById<TextView>(Resource.Id.tvReplacementFeeInformation);
            _continueButton = view.FindViewById<AppCompatButton>(Resource.Id.btnContinue);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            if (_cardReplacementFeeTextView != null)
            {
                _cardReplacementFeeTextView.Text = Strings.Replacement_Fee_Title_Message;
            }
            if (_replacementFeeValueTextView != null)
            {
                _replacementFeeValueTextView.Text = _replacementFee;
            }
            if (_replacementFeeInformationTextView != null)
            {
                _replacementFeeInformationTextView.Text = Strings.Replacement_Fee_Insufficient_Ammount_Message;
            }
            if (_continueButton != null)
            {
                _continueButton.Text = Strings.Common_Button_I_Got_It;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // If the button was not found, clicks are never forwarded.
            if (_continueButton != null)
            {
                _continueButton.Click += OnContinueButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_continueButton != null)
            {
                _continueButton.Click -= OnContinueButtonClick;
            }
        }


        void OnContinueButtonClick(object sender, EventArgs e)
        {
            // With no handler attached the click is dropped; otherwise the button is passed on as
            // the sender.
            ContinueButtonClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Set the replacement fee value.
        /// </summary>
        /// <param name="replacementFee">String with the replacement fee on selected type and card.</param>
        public void SetFee(string replacementFee)
        {
            // The fee is kept so SetupControls shows it when the views are created again.
            _replacementFee = replacementFee;
            // When the views are gone, for example after Cleanup, only the stored value changes.
            if (_replacementFeeValueTextView != null)
            {
                _replacementFeeValueTextView.Text = replacementFee;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Each view wrapper is disposed and nulled, so SetFee and UnsubscribeFromViewEvents
            // skip it afterwards.
            _cardReplacementFeeTextView?.Dispose();
            _cardReplacementFeeTextView = null;

            _replacementFeeValueTextView?.Dispose();
            _replacementFeeValueTextView = null;

            _replacementFeeInformationTextView?.Dispose();
            _replacementFeeInformationTextView = null;

            _continueButton?.Dispose();
            _continueButton = null;
        }
        #endregion
    }
}
