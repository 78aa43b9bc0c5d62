/*
 * Lets the user type a current PIN, a new PIN and its confirmation into three masked fields, and
 * turns the view model's replies into UI changes. Each keystroke copies the whole field text into
 * the view model. The view model answers through OnViewModelPropertyChanged: NewPinsState sets the
 * mismatch error, the submit button or the success fragment, NextPinFocus moves focus, and the PIN
 * properties write text back into the fields. Submit and back run view model commands without
 * awaiting them. Every handler attached in SubscribeToViewEvents, plus the success fragment's
 * handler, is detached in UnsubscribeFromViewEvents. Cleanup disposes the view wrappers
 * afterwards.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.ChangePin;
using System;
using DradaDor.Base.Utilities;
using DradaDor.Base;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Helpers.CustomPinInput;
using DradaDor.Localization;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CardSettings.ChangePin
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChangePinActivity : ActivityBaseWithRetry<ChangePinViewModel>
    {
        /// <summary>
        /// Fragment tag for the success screen. ShowSuccessPage uses it to find and reuse an
        /// existing SuccessFragment instead of adding a second one.
        /// </summary>
        private const string PinSuccessFragment = "PinSuccessFragmentTag";

        private AppCompatImageButton _backButton;
        private AppCompatButton _changePinButton;
        private EditText _currentPinEditText;
        private EditText _newPinEditText;
        private EditText _confirmNewPinEditText;
        private TextView _titleTextView;
        private TextView _informationTextView;
        private TextView _currentPinTextView;
        private TextView _newPinTextView;
        private TextView _confirmNewPinTextView;
        private TextView _newPinsMismatchTextView;
        private View _pinSuccessView;

        private SuccessFragment _successFragment;

        /// <summary>
        /// The layout, and the ids of the error and loader containers inside it, are handed to the
        /// base class through these overrides.
        /// </summary>
        protected override int LayoutId => Resource.Layout.change_pin_layout;
        protected override int? ErrorViewId => Resource.Id.container_base_error;
        protected override int? LoaderAnimationId => Resource.Id.container_base_loader;

        public ChangePinActivity()
        {

        }

        public ChangePinActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Looks up every view once. The back button and title are searched inside the toolbar, so
        /// both stay null when the toolbar is absent. Most later code checks for null, but
        /// UpdateBindings, ClearEditTextsFocus, ChangeFocus and the button helpers expect their
        /// views to have been found.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.change_pin_toolbar);
            if (toolbar != null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_back_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title_text);
            }

            _informationTextView = FindViewById<TextView>(Resource.Id.change_pin_information);
            _currentPinTextView = FindViewById<TextView>(Resource.Id.current_pin_title);
            _newPinTextView = FindViewById<TextView>(Resource.Id.new_pin_title);
            _confirmNewPinTextView = FindViewById<TextView>(Resource.Id.confirm_new_pin_title);
            _newPinsMismatchTextView = FindViewById<TextView>(Resource.Id.new_pins_mismatch);
            _changePinButton = FindViewById<AppCompatButton>(Resource.Id.change_pin_button);
            _currentPinEditText = FindViewById<EditText>(Resource.Id.current_pin_input_edit_text);
            _newPinEditText = FindViewById<EditText>(Resource.Id.new_pin_input_edit_text);
            _confirmNewPinEditText = FindViewById<EditText>(Resource.Id.confirm_new_pin_input_edit_text);
            _pinSuccessView = FindViewById<View>(Resource.Id.pin_change_success_fragment);
        }

        /// <summary>
        /// The incoming intent is read with the card settings reader, the same one
        /// ChangePinWebActivity uses.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        /// <summary>
        /// Sets the localized texts and masks all three PIN fields with
        /// CustomPasswordTransformationMethod. The change button starts disabled.
        /// EnableChangePinButton, reached only from the Valid state, is the one place that can turn
        /// it on.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Change_PIN;
            }
            
            if (_informationTextView != null)
            {
                _informationTextView.Text = Strings.Change_PIN_Information;
            }
            
            if (_currentPinTextView != null)
            {
                _currentPinTextView.Text = Strings.Current_PIN;
            }
            
            if (_newPinTextView != null)
            {
                _newPinTextView.Text = Strings.New_PIN;
            }
            
            if (_confirmNewPinTextView != null)
            {
                _confirmNewPinTextView.Text = Strings.Confirm_New_PIN;
            }

            if (_changePinButton != null)
            {
                _changePinButton.Text = Strings.Change_Card_PIN;
                _changePinButton.Enabled = false;
            }
            
            if (_newPinsMismatchTextView != null)
            {
                _newPinsMismatchTextView.Text = Strings.New_PIN_Mismatch;
            }

            if (_currentPinEditText != null)
            {
                _currentPinEditText.TransformationMethod = new CustomPasswordTransformationMethod();
            }

            if (_newPinEditText != null)
            {
                _newPinEditText.TransformationMethod = new CustomPasswordTransformationMethod();
            }
            
            if (_confirmNewPinEditText != null)
            {
                _confirmNewPinEditText.TransformationMethod = new CustomPasswordTransformationMethod();
            }
        }

        /// <summary>
        /// The three TextChanged handlers are the only way typed digits reach the view model.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += OnBackButtonTouchUpInside;
            }

            if (_changePinButton != null)
            {
                _changePinButton.Click += OnChangeCardPinCodeClick;
            }

            if (_currentPinEditText != null)
            {
                _currentPinEditText.TextChanged += OnCurrentPinTextChanged;
            }

            if (_newPinEditText != null)
            {
                _newPinEditText.TextChanged += OnNewPinTextChanged;
            }
            
            if (_confirmNewPinEditText != null)
            {
                _confirmNewPinEditText.TextChanged += OnConfirmNewPinTextChanged;
            }
        }
        
        /// <summary>
        /// Resets the screen to its entry state, whatever the view model currently holds. The
        /// mismatch message is hidden but keeps its layout space (Invisible, not Gone), the button
        /// is disabled and the success container is removed from the layout. The first two lines
        /// assume those views exist.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();
 
            _newPinsMismatchTextView.Visibility = ViewStates.Invisible;
            
            _changePinButton.Enabled = false;

            if (_pinSuccessView != null)
            {
                _pinSuccessView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Only these five properties drive UI here, and any other name is left to the base class.
        /// The PIN properties are mirrored back into the fields, so the view model can rewrite or
        /// clear what the user typed.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ChangePinViewModel.NewPinsState):
                    HandleNewPinsStateChanged();
                    break;
                case nameof(ChangePinViewModel.CurrentPin):
                    SetCurrentPin();
                    break;
                case nameof(ChangePinViewModel.NewPin):
                    SetNewPin();
                    break;
                case nameof(ChangePinViewModel.ConfirmNewPin):
                    SetConfirmPin();
                    break;
                case nameof(ChangePinViewModel.NextPinFocus):
                    ChangeFocus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// MinLengthErrors and Mismatch both disable the button, but SetMismatchPinError shows the
        /// red border and message only for Mismatch. A too-short PIN therefore just clears any
        /// earlier mismatch error. Any state not listed here leaves the UI unchanged.
        /// </summary>
        private void HandleNewPinsStateChanged()
        {
            switch (ViewModel.NewPinsState)
            {
                case PinStateEnum.MinLengthErrors:
                case PinStateEnum.Mismatch:
                    SetMismatchPinError();
                    DisableChangePinButton();
                    break;
                case PinStateEnum.Valid:
                    EnableChangePinButton();
                    break;
                case PinStateEnum.Success:
                    ShowSuccessPage();
                    break;
            }
        }

        private void DisableChangePinButton()
        {
             _changePinButton.Enabled = false;
        }
        /// <summary>
        /// Hides the keyboard and drops focus from all three fields before enabling. The enable
        /// re-reads the state, so with a null ViewModel the comparison is false and the button
        /// stays disabled.
        /// </summary>
        private void EnableChangePinButton()
        {
            KeyboardHelper.HideSoftKeyboard(this);
            
            ClearEditTextsFocus();
            
            _changePinButton.Enabled = ViewModel?.NewPinsState == PinStateEnum.Valid;
        }
        
        /// <summary>
        /// Acts only while the state is Success. A fragment already registered under the tag is
        /// reused, for example one the fragment manager restored after recreation; otherwise a new
        /// one is built with localized texts.
        /// </summary>
        private void ShowSuccessPage()
        {
            if (ViewModel?.NewPinsState == PinStateEnum.Success)
            {
                KeyboardHelper.HideSoftKeyboard(this);
                
                _successFragment = SupportFragmentManager.FindFragmentByTag(PinSuccessFragment) as SuccessFragment ?? new SuccessFragment(Strings.Card_Settings_Title, Strings.Congratulations, Strings.Card_PIN_Changed_Successfully_Message);
                
                // Removing before adding keeps exactly one subscription, even when the same
                // fragment instance is shown more than once.
                _successFragment.NavigationButtonPressed -= OnNavigationButtonClick;
                _successFragment.NavigationButtonPressed += OnNavigationButtonClick;

                // CommitAllowingStateLoss lets the transaction run even after the activity state
                // was saved. The cost is that the change can be lost if the activity is later
                // restored from that saved state.
                SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.pin_change_success_fragment, _successFragment, PinSuccessFragment).CommitAllowingStateLoss();
                
                if (_pinSuccessView != null)
                {
                    _pinSuccessView.Visibility = ViewStates.Visible;
                }
            }
        }
        
        /// <summary>
        /// The fragment's navigation button starts the view model's navigation back to card
        /// settings without awaiting it.
        /// </summary>
        private void OnNavigationButtonClick(object sender, EventArgs args)
        {
            var navigateToCardSettingsAsyncCommand = ViewModel?.NavigateToCardSettingsAsyncCommand;

            navigateToCardSettingsAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
        }

        private void SetNewPin()
        {
            if (_newPinEditText != null)
            {
                // Assigning Text raises TextChanged, so OnNewPinTextChanged runs and writes the
                // same text back into ViewModel.NewPin. The two setters below behave the same way
                // for their fields.
                _newPinEditText.Text = ViewModel?.NewPin;
            }
        }
        
        private void SetCurrentPin()
        {
            if (_currentPinEditText != null)
            {
                _currentPinEditText.Text = ViewModel?.CurrentPin;
            }
        }

        private void SetConfirmPin()
        {
            if (_confirmNewPinEditText != null)
            {
                _confirmNewPinEditText.Text = ViewModel?.ConfirmNewPin;
            }
        }

        /// <summary>
        /// Realigns the field, then copies its full text into the view model. Any reply from the
        /// view model arrives through OnViewModelPropertyChanged.
        /// </summary>
        private void OnConfirmNewPinTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            UpdateEditTextGravity(_confirmNewPinEditText);
            
            ViewModel.ConfirmNewPin = _confirmNewPinEditText.Text;
        }
        private void OnNewPinTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            UpdateEditTextGravity(_newPinEditText);
            
            ViewModel.NewPin = _newPinEditText.Text;
        }

        private void OnCurrentPinTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            UpdateEditTextGravity(_currentPinEditText);

            ViewModel.CurrentPin = _currentPinEditText.Text;
        }

        /// <summary>
        /// An empty field is fully centred; a non-empty one is left-aligned and vertically centred.
        /// For example, typing the first digit (length 1) moves the text to the left, and deleting
        /// back to length 0 centres it again.
        /// </summary>
        private void UpdateEditTextGravity(EditText editText)
        {
            if (editText.Text.Length > 0)
            {
                editText.Gravity = Android.Views.GravityFlags.CenterVertical | Android.Views.GravityFlags.Left;
                return;
            }

            editText.Gravity = Android.Views.GravityFlags.Center;
        }
        
        /// <summary>
        /// Failures from the cancel command go to the view model's error handler, since the task is
        /// not awaited.
        /// </summary>
        private void OnBackButtonTouchUpInside(object sender, EventArgs e)
        {
            ViewModel?.CancelCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnChangeCardPinCodeClick(object sender, EventArgs e)
        {
            ViewModel?.SubmitCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// After the base retry runs, focus is removed from all three PIN fields.
        /// </summary>
        protected override void Retry()
        {
            base.Retry();
            
            ClearEditTextsFocus();
        }
        
        /// <summary>
        /// Clears only a field that currently holds focus. All three fields must be non-null.
        /// </summary>
        private void ClearEditTextsFocus()
        {
            if (_currentPinEditText.HasFocus)
            {
                _currentPinEditText.ClearFocus();
            }

            if (_newPinEditText.HasFocus)
            {
                _newPinEditText.ClearFocus();
            }

            if (_confirmNewPinEditText.HasFocus)
            {
                _confirmNewPinEditText.ClearFocus();
            }
        }
        
        /// <summary>
        /// With no ViewModel nothing changes. Mismatch gives both new-PIN fields the error border
        /// and shows the message. Every other state restores the normal border and hides the
        /// message, keeping its space.
        /// </summary>
        private void SetMismatchPinError()
        {
            if (ViewModel == null)
            {
                return;
            }

            if (ViewModel.NewPinsState == PinStateEnum.Mismatch)
            {
                _newPinEditText?.SetBackgroundResource(Resource.Drawable.login_text_box_border_input_error);
                _confirmNewPinEditText?.SetBackgroundResource(Resource.Drawable.login_text_box_border_input_error);

                if (_newPinsMismatchTextView != null)
                {
                    _newPinsMismatchTextView.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                _newPinEditText?.SetBackgroundResource(Resource.Drawable.login_text_box_border);
                _confirmNewPinEditText?.SetBackgroundResource(Resource.Drawable.login_text_box_border);

                if (_newPinsMismatchTextView != null)
                {
                    _newPinsMismatchTextView.Visibility = ViewStates.Invisible;
                }
            }
        }

        /// <summary>
        /// Does nothing when NextPinFocus is null or ShouldChangeFocus is false. Confirm, Current
        /// and New focus their own field, and any other PinType drops focus from all fields.
        /// </summary>
        private void ChangeFocus()
        {
            if (ViewModel == null || ViewModel.NextPinFocus == null)
            {
                return;
            }
            
            if (ViewModel.NextPinFocus.ShouldChangeFocus)
            {
                switch (ViewModel.NextPinFocus?.PinType)
                {
                    case PinType.Confirm:
                        _confirmNewPinEditText.RequestFocus();
                        break;
                    case PinType.Current:
                        _currentPinEditText.RequestFocus();
                        break;
                    case PinType.New:
                        _newPinEditText.RequestFocus();
                        break;
                    default:
                        ClearEditTextsFocus();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Detaches everything SubscribeToViewEvents attached, plus the fragment handler added in
        /// ShowSuccessPage, before the base class detaches its own.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_backButton != null)
            {
                _backButton.Click -= OnBackButtonTouchUpInside;
            }
            
            if (_changePinButton != null)
            {
                _changePinButton.Click -= OnChangeCardPinCodeClick;
            }

            if (_currentPinEditText != null)
            {
                _currentPinEditText.TextChanged -= OnCurrentPinTextChanged;
            }

            if (_newPinEditText != null)
            {
                _newPinEditText.TextChanged -= OnNewPinTextChanged;
            }
            
            if (_confirmNewPinEditText != null)
            {
                _confirmNewPinEditText.TextChanged -= OnConfirmNewPinTextChanged;
            }

            if (_successFragment != null)
            {
                _successFragment.NavigationButtonPressed -= OnNavigationButtonClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        /// <summary>
        /// After the base cleanup, disposes each view wrapper and the fragment and nulls the
        /// fields, so the null-checked paths skip them from then on.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            
            _backButton?.Dispose();
            _backButton = null;

            _changePinButton?.Dispose();
            _changePinButton = null;

            _currentPinEditText?.Dispose();
            _currentPinEditText = null;

            _newPinEditText?.Dispose();
            _newPinEditText = null;

            _confirmNewPinEditText?.Dispose();
            _confirmNewPinEditText = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _informationTextView?.Dispose();
            _informationTextView = null;

            _currentPinTextView?.Dispose();
            _currentPinTextView = null;

            _newPinTextView?.Dispose();
            _newPinTextView = null;
            
            _confirmNewPinTextView?.Dispose();
            _confirmNewPinTextView = null;
            
            _newPinsMismatchTextView?.Dispose();
            _newPinsMismatchTextView = null;

            _pinSuccessView?.Dispose();
            _pinSuccessView = null;

            _successFragment?.Dispose();
            _successFragment = null;
        }
    }
}
