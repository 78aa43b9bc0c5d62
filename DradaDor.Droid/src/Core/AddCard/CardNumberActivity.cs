/*
 * Drives the card-number step of the add-card wizard. FindControls looks up the label, input,
 * error label and wrapper layout, and every later step works on those fields and skips any that
 * came back null. Each text change sends the full input to the view model's update command. When
 * the view model reports a new validity, error text, title or placeholder, the matching part of
 * the field is redrawn. UpdateBindings runs both redraw methods to sync everything at once, and
 * Cleanup drops the view references.
 */
using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Resources;
using System;
using Android.Content.PM;

namespace DradaDor.Droid.Core.AddCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardNumberActivity : DradaDor.Droid.Base.WizardStepWithFragmentActivityBase<CardNumberViewModel>
    {
        #region Private attributes

        private TextView _cardNumberTextView;
        private EditText _cardNumberEditText;
        private TextView _cardNumberErrorTextView;
        private RelativeLayout _cardNumberLayout;

        #endregion

        #region Protected attributes

        /// <summary>
        /// These values configure the wizard base class; GetFragment builds a new
        /// CardNumberDemoFragment on every read rather than caching one.
        /// </summary>
        protected override string FragmentTag => "CardWithNumberFragmentTag";
        protected override int LayoutId => Resource.Layout.addcard_number_view;
        protected override int ContentFrameId => Resource.Id.fragment_frame;
        protected override int? LoaderAnimationId => TestConstants.CardNumberView.ShowLoaderButtonId;
        protected override FragmentBase GetFragment => new CardNumberDemoFragment();

        #endregion

        #region Initialization

        public CardNumberActivity() { }

        /// <summary>
        /// Constructor that Xamarin.Android uses when it wraps an existing Java-side instance,
        /// passing the JNI handle and ownership through to the base class.
        /// </summary>
        public CardNumberActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        #endregion

        #region Overriden methods

        protected override void FindControls()
        {
            base.FindControls();

            _cardNumberLayout = FindViewById<RelativeLayout>(Resource.Id.number_wrapper);
            _cardNumberTextView = FindViewById<TextView>(Resource.Id.textview_cardname);
            _cardNumberEditText = FindViewById<EditText>(Resource.Id.edittext_cardname);
            _cardNumberErrorTextView = FindViewById<TextView>(Resource.Id.number_error_textview);
        }

		protected override void SetupControls()
		{
			base.SetupControls();

            // Starts the step with the number field focused and emptied, so typing begins on a
            // blank input.
            if (_cardNumberEditText != null)
            {
                _cardNumberEditText.RequestFocus();
                _cardNumberEditText.Text = string.Empty;
            }
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (_cardNumberEditText != null)
			{
                // KeyboardOnContinueKeyPressed comes from the base class. These three handlers
                // must match the removals in UnsubscribeFromViewEvents one for one, or handlers
                // stay attached to the field.
                _cardNumberEditText.TextChanged += CardNumberEditTextOnTextChanged;
                _cardNumberEditText.KeyPress += KeyboardOnContinueKeyPressed;
                _cardNumberEditText.FocusChange += EditTextOnFocusChanged;
            }
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();

			if (_cardNumberEditText != null)
			{
                _cardNumberEditText.TextChanged -= CardNumberEditTextOnTextChanged;
                _cardNumberEditText.KeyPress -= KeyboardOnContinueKeyPressed;
                _cardNumberEditText.FocusChange -= EditTextOnFocusChanged;
            }
		}

		/// <summary>
		/// Every keystroke, paste or programmatic change sends the whole current text to
		/// UpdateNumberAsyncCommand without awaiting it; failures go to the view model's
		/// ErrorHandler, and nothing is sent while ViewModel is null.
		/// </summary>
		private void CardNumberEditTextOnTextChanged(object sender, TextChangedEventArgs e)
		{
			if (ViewModel is { } viewModel)
                TaskUtilities.FireAndForgetSafeAsync(viewModel.UpdateNumberAsyncCommand.ExecuteAsync(_cardNumberEditText.Text), ViewModel.ErrorHandler);
		}

		protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only these four properties affect this screen; any other name is left to the base
            // class alone.
            switch (propertyName)
            {
                case nameof(CardNumberViewModel.IsNumberValid):
                case nameof(CardNumberViewModel.NumberFieldError):
                    SetInvalidFormatError();
                    break;

                case nameof(CardNumberViewModel.NumberFieldTitle):
                case nameof(CardNumberViewModel.NumberFieldPlaceHolder):
                    SetFields();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetFields();
            SetInvalidFormatError();
        }

        /// <summary>
        /// Two states: valid shows the focused background and hides and empties the error label
        /// (Gone, so it takes no space); invalid shows the invalid background and makes the label
        /// visible with NumberFieldError.
        /// </summary>
        private void SetInvalidFormatError()
        {
            if (ViewModel == null)
                return;

            if (ViewModel.IsNumberValid)
            {
                _cardNumberEditText?.SetBackgroundResource(Resource.Drawable.edittext_background_focused);

                if (_cardNumberErrorTextView != null)
                {
                    _cardNumberErrorTextView.Visibility = ViewStates.Gone;
                    _cardNumberErrorTextView.Text = string.Empty;
                }
            }
            else
            {
                _cardNumberEditText?.SetBackgroundResource(Resource.Drawable.edittext_background_invalid);

                if (_cardNumberErrorTextView != null)
                {
                    _cardNumberErrorTextView.Visibility = ViewStates.Visible;
                    _cardNumberErrorTextView.Text = ViewModel.NumberFieldError;
                }
            }
        }

        /// <summary>
        /// Copies NumberFieldTitle into the label and NumberFieldPlaceHolder into the input's hint;
        /// does nothing while ViewModel is null.
        /// </summary>
        private void SetFields()
        {
            if (ViewModel == null)
                return;

            if (_cardNumberTextView != null)
                _cardNumberTextView.Text = ViewModel.NumberFieldTitle;

            if (_cardNumberEditText != null)
                _cardNumberEditText.Hint = ViewModel.NumberFieldPlaceHolder;
        }

        /// <summary>
        /// Pulls focus onto the wrapper layout, off the number field, and then hides the soft
        /// keyboard.
        /// </summary>
        protected override void BeforeNavigatingNext()
        {
            base.BeforeNavigatingNext();

            _cardNumberLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
        }

        /// <summary>
        /// Gaining focus runs the view model's focus command without awaiting it; losing focus
        /// moves the caret to position 0, so the start of the number is what stays in view.
        /// </summary>
        private void EditTextOnFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                if (ViewModel is { } viewModel)
                    TaskUtilities.FireAndForgetSafeAsync(viewModel.OnEditFieldFocusAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler);
            }
            else
            {
                _cardNumberEditText?.SetSelection(0);
            }
        }

        /// <summary>
        /// Runs after base cleanup; the null checks in the setters above make later calls to them
        /// do nothing once these references are gone.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _cardNumberLayout = null;
            _cardNumberTextView = null;
            _cardNumberEditText = null;
            _cardNumberErrorTextView = null;
        }

        #endregion
    }
}
