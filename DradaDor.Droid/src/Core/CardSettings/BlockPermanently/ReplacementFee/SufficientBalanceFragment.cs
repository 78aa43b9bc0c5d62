/*
 * Shows the replacement fee with a message that the balance covers it, and a continue button. The
 * fee is kept in a field from the constructor or from SetFee and written to its view in
 * SetupControls. The title, message and button label are fixed localized strings. A click on the
 * button is forwarded through ContinueButtonClicked with the original sender and arguments, and
 * Cleanup disposes the views.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Base;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.ReplacementFee
{
    public class SufficientBalanceFragment : FragmentBase
    {
        #region Properties

        protected override int LayoutId => Resource.Layout.fragment_sufficient_balance;

        #endregion

        #region Attributes

        private TextView _cardReplacementFeeTextView;
        private TextView _replacementFeeValueTextView;
        private TextView _replacementFeeInformationTextView;
        private AppCompatButton _continueButton;
        /// <summary>
        /// This holds the latest fee, from the constructor or from SetFee, so SetupControls can
        /// write it to the view whenever the layout is inflated.
        /// </summary>
        private string _replacementFee;
        /// <summary>
        /// A public delegate field that the owning activity attaches to; OnContinueButtonClick
        /// invokes it.
        /// </summary>
        public EventHandler ContinueButtonClicked;

        #endregion

        #region Constructors

        /// <summary>
        /// Called by the Android runtime to wrap an existing native object; the fee field stays
        /// null.
        /// </summary>
        public SufficientBalanceFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public SufficientBalanceFragment() { }

        /// <summary>
        /// Only stores the fee, since the views are not inflated yet.
        /// </summary>
        public SufficientBalanceFragment(string replacementFee)
        {
            _replacementFee = replacementFee;
        }
        #endregion

        #region Methods

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // The lookups go through the inflated fragment view; an id absent from the layout
            // leaves its field null, and the null checks below skip it.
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
                _replacementFeeInformationTextView.Text = Strings.Replacement_Fee_Sufficient_Ammount_Message;
            }
            if (_continueButton != null)
            {
                // Apart from the layout, this fragment differs from the insufficient balance one
                // only in the information message and this button label.
                _continueButton.Text = Strings.Common_ContinueButton;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // If the button was not found, no click is ever forwarded.
            if (_continueButton != null)
            {
                _continueButton.Click += OnContinueButtonClick;
            }
        }


        void OnContinueButtonClick(object sender, EventArgs e)
        {
            // Nothing happens when no handler is attached; otherwise the button is passed on as
            // the sender.
            ContinueButtonClicked?.Invoke(sender, e);
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_continueButton != null)
            {
                _continueButton.Click -= OnContinueButtonClick;
            }
        }

        /// <summary>
        /// Set the replacement fee value.
        /// </summary>
        /// <param name="replacementFee">String with the replacement fee on selected type and card.</param>
        public void SetFee(string replacementFee)
        {
            // The value is stored so SetupControls can show it once the views are found.
            _replacementFee = replacementFee;
            // Updates the view at once when it exists, so a fee change on a visible fragment shows
            // immediately.
            if (_replacementFeeValueTextView != null)
            {
                _replacementFeeValueTextView.Text = replacementFee;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Views are disposed and set to null, so a SetFee call after Cleanup only stores the value.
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
