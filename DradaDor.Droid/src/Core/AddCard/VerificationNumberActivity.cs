/*
 * Drives the verification-number step of the add-card wizard. It reuses the card-number step's
 * pattern: it looks up label, input, error label and wrapper, sends each text change to the view
 * model's update command, and redraws validity, error, title and placeholder as the view model
 * reports them. It differs in clearing the view model's error indicators when the field becomes
 * empty and whenever the field gains focus. Losing focus has no effect here. UpdateBindings syncs
 * every part of the field at once, and Cleanup drops the view references.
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
    public class VerificationNumberActivity : DradaDor.Droid.Base.WizardStepWithFragmentActivityBase<VerificationNumberViewModel>
    {
        #region Private attributes

        private TextView _verificationNumberTextView;
        private EditText _verificationNumberEditText;
        private TextView _verificationNumberErrorTextView;
        private RelativeLayout _verificationNumberLayout;

        #endregion

        #region Protected attributes

        /// <summary>
        /// These values configure the wizard base class. The fragment tag and loader id constant
        /// are the same ones the card-number step uses, and a new VerificationNumberDemoFragment is
        /// built on every read.
        /// </summary>
        protected override string FragmentTag => "CardWithNumberFragmentTag";
        protected override int LayoutId => Resource.Layout.addcard_verification_number_view;
        protected override int ContentFrameId => Resource.Id.fragment_frame;
        protected override int? LoaderAnimationId => TestConstants.CardNumberView.ShowLoaderButtonId;
        protected override FragmentBase GetFragment => new VerificationNumberDemoFragment();

        #endregion

        #region Initialization

        public VerificationNumberActivity() { }

        /// <summary>
        /// Constructor that Xamarin.Android uses when it wraps an existing Java-side instance.
        /// </summary>
        public VerificationNumberActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        #endregion

        #region Overriden methods

        protected override void FindControls()
        {
            base.FindControls();

            _verificationNumberLayout = FindViewById<RelativeLayout>(Resource.Id.verification_number_wrapper);
            _verificationNumberTextView = FindViewById<TextView>(Resource.Id.verification_number_textview);
            _verificationNumberEditText = FindViewById<EditText>(Resource.Id.verification_number_edittext);
            _verificationNumberErrorTextView = FindViewById<TextView>(Resource.Id.verificationnumber_error_textview);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // Starts the step with the verification field focused and emptied.
            if (_verificationNumberEditText != null)
            {
                _verificationNumberEditText.RequestFocus();
                _verificationNumberEditText.Text = string.Empty;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_verificationNumberEditText != null)
            {
                // KeyboardOnContinueKeyPressed comes from the base class. These handlers must
                // match the removals in UnsubscribeFromViewEvents one for one, or they stay
                // attached to the field.
                _verificationNumberEditText.TextChanged += VerificationNumberEditTextOnTextChanged;
                _verificationNumberEditText.KeyPress += KeyboardOnContinueKeyPressed;
                _verificationNumberEditText.FocusChange += EditTextOnFocusChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_verificationNumberEditText != null)
            {
                _verificationNumberEditText.TextChanged -= VerificationNumberEditTextOnTextChanged;
                _verificationNumberEditText.KeyPress -= KeyboardOnContinueKeyPressed;
                _verificationNumberEditText.FocusChange -= EditTextOnFocusChanged;
            }
        }

        /// <summary>
        /// Length() below 1 means the field is now empty. In that case ResetErrorsIndicators runs
        /// synchronously before the update command starts, and the command still receives the empty
        /// text.
        /// </summary>
        private void VerificationNumberEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }
            if (_verificationNumberEditText.Length() < 1)
            {
                ViewModel.ResetErrorsIndicators();
            }
            // Not awaited; exceptions from the command go to the view model's ErrorHandler.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel.UpdateNumberAsyncCommand.ExecuteAsync(_verificationNumberEditText.Text), ViewModel.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only these four properties affect this screen; other names are left to the base
            // class.
            switch (propertyName)
            {
                case nameof(VerificationNumberViewModel.IsNumberValid):
                case nameof(VerificationNumberViewModel.NumberFieldError):
                    SetInvalidFormatError();
                    break;

                case nameof(VerificationNumberViewModel.NumberFieldTitle):
                case nameof(VerificationNumberViewModel.NumberFieldPlaceHolder):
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
        /// Valid shows the focused background and hides and empties the error label; invalid shows
        /// the invalid background and displays NumberFieldError in the now visible label.
        /// </summary>
        private void SetInvalidFormatError()
        {
            if (ViewModel == null)
                return;

            if (ViewModel.IsNumberValid)
            {
                _verificationNumberEditText?.SetBackgroundResource(Resource.Drawable.edittext_background_focused);

                if (_verificationNumberErrorTextView != null)
                {
                    _verificationNumberErrorTextView.Visibility = ViewStates.Gone;
                    _verificationNumberErrorTextView.Text = string.Empty;
                }
            }
            else
            {
                _verificationNumberEditText?.SetBackgroundResource(Resource.Drawable.edittext_background_invalid);

                if (_verificationNumberErrorTextView != null)
                {
                    _verificationNumberErrorTextView.Visibility = ViewStates.Visible;
                    _verificationNumberErrorTextView.Text = ViewModel.NumberFieldError;
                }
            }
        }

        /// <summary>
        /// Copies NumberFieldTitle into the label and NumberFieldPlaceHolder into the hint; does
        /// nothing while ViewModel is null.
        /// </summary>
        private void SetFields()
        {
            if (ViewModel == null)
                return;

            if (_verificationNumberTextView != null)
                _verificationNumberTextView.Text = ViewModel.NumberFieldTitle;

            if (_verificationNumberEditText != null)
                _verificationNumberEditText.Hint = ViewModel.NumberFieldPlaceHolder;
        }

        /// <summary>
        /// Moves focus onto the wrapper layout, off the input, and then hides the soft keyboard.
        /// </summary>
        protected override void BeforeNavigatingNext()
        {
            base.BeforeNavigatingNext();

            _verificationNumberLayout.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
        }

        /// <summary>
        /// On gaining focus the focus command starts without being awaited, and
        /// ResetErrorsIndicators runs right after it. Losing focus does nothing, unlike the
        /// card-number step, which moves the caret.
        /// </summary>
        private void EditTextOnFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus && ViewModel != null)
            {
                TaskUtilities.FireAndForgetSafeAsync(ViewModel.OnEditFieldFocusAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler);
                ViewModel.ResetErrorsIndicators();
            }
        }

        /// <summary>
        /// Releases the view references after base cleanup; the setters' null checks then make them
        /// do nothing.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _verificationNumberLayout = null;
            _verificationNumberTextView = null;
            _verificationNumberEditText = null;
            _verificationNumberErrorTextView = null;
        }

        #endregion
    }
}
