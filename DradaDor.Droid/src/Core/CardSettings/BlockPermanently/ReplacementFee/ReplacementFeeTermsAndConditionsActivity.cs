/*
 * Shows the card replacement-fee terms: a toolbar with title and close button, a heading, the fee
 * amount, the terms text and a confirm button. Fixed texts are set in SetupControls. The fee
 * amount and terms arrive later through view model property notifications and are written to their
 * text views as each notification comes in. Close and confirm run the view model's cancel and
 * confirm commands without awaiting them, passing its error handler. The incoming intent and every
 * outgoing navigation use the card settings reader and writer. Cleanup disposes every view and
 * nulls its field.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using IParameterReader = DradaDor.Base.ViewModels.IParameterReader;
using IParameterWriter = DradaDor.Base.ViewModels.IParameterWriter;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.ReplacementFee
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReplacementFeeTermsAndConditionsActivity : ActivityBaseWithRetry<ReplacementFeeTermsAndConditionsViewModel>
    {
        #region Private variables

        // Title
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;

        private TextView _cardReplacementFeeTextView;
        private TextView _replacementFeeValueTextView;
        private TextView _replacementFeeInformationTextView;

        private AppCompatButton _confirmButton;
        #endregion

        #region Constructors

        public ReplacementFeeTermsAndConditionsActivity()
        {
        }

        public ReplacementFeeTermsAndConditionsActivity(System.IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Constants
        public const string CardRefExtra = "CardRefExtra";
        public const string CardClassExtra = "CardClassExtra";
        #endregion

        #region ViewBase abstract implementation

        protected override int LayoutId => Resource.Layout.activity_blocked_replacementfee_terms_conditions;

        protected override int? LoaderAnimationId => Resource.Id.progress_page_animation;

        protected override int? ErrorViewId => Resource.Id.layout_list_fail;

        /// <inheritdoc />
        protected override void FindControls()
        {
            base.FindControls();
            // The close button and title sit inside the header toolbar; without the toolbar both
            // stay null, and the later null checks skip them.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.layout_header_detail);
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.cancel_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.subtitle);
            }

            // The body views are found directly in the activity layout; an id not present in the
            // layout leaves its field null.
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirm_button);
            _cardReplacementFeeTextView = FindViewById<TextView>(Resource.Id.card_replacement_fee_textview);
            _replacementFeeValueTextView = FindViewById<TextView>(Resource.Id.replacement_fee_value_textview);
            _replacementFeeInformationTextView = FindViewById<TextView>(Resource.Id.replacement_fee_information_textview);
        }

        /// <inheritdoc />
        protected override void SetupControls()
        {
            // Only the fixed, localized texts are set here; the fee amount and terms are filled
            // from property notifications.
            base.SetupControls();
            if (_titleTextView is not null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Block_And_Replace;
            }
            if (_cardReplacementFeeTextView is not null)
            {
                _cardReplacementFeeTextView.Text = DradaDor.Localization.Strings.Replacement_Fee_Title_Message;
            }
            if (_confirmButton is not null)
            {
                _confirmButton.Text = DradaDor.Localization.Strings.Confirm;
            }
        }

        /// <inheritdoc />
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonTouchUpInside;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Click += OnConfirmButtonClick;
            }
        }

        private void OnConfirmButtonClick(object sender, System.EventArgs e)
        {
            // The view model's error handler is passed to FireAndForgetSafeAsync with the confirm
            // task, which is not awaited.
            ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (ViewModel != null)
            {
                // nameof gives the bare property name, for example "FeeAmount", which is compared
                // with the name the view model raises; the amount is shown as the view model
                // supplies it, with no formatting here.
                if (propertyName == nameof(ViewModel.FeeAmount))
                {
                    _replacementFeeValueTextView.Text = ViewModel.FeeAmount;
                }
                if (propertyName == nameof(ViewModel.TermsText))
                {
                    _replacementFeeInformationTextView.Text = ViewModel.TermsText;
                }
            }
        }

        private void OnCloseButtonTouchUpInside(object sender, System.EventArgs e)
        {
            // Closing runs the same kind of cancel command as the delivery details screen, again
            // without awaiting it.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromViewEvents()
        {
            // Handlers are removed before the base unsubscribes, the reverse of the order in
            // SubscribeToViewEvents.
            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonTouchUpInside;
            }
            if (_confirmButton != null)
            {
                _confirmButton.Click -= OnConfirmButtonClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        /// <inheritdoc />
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        /// <inheritdoc />
        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
        {
            // Every target activity gets the card settings writer; the target type is not
            // inspected.
            return new CardSettingsParameterWriter(intent);
        }

        /// <inheritdoc />
        protected override void Cleanup()
        {
            // The base cleanup runs first, then each view is disposed and its field nulled so a
            // repeated Cleanup skips it.
            base.Cleanup();
            _cardReplacementFeeTextView?.Dispose();
            _cardReplacementFeeTextView = null;
            _replacementFeeValueTextView?.Dispose();
            _replacementFeeValueTextView = null;
            _replacementFeeInformationTextView?.Dispose();
            _replacementFeeInformationTextView = null;
            _confirmButton?.Dispose();
            _confirmButton = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _titleTextView?.Dispose();
            _titleTextView = null;
        }

        #endregion
    }
}
