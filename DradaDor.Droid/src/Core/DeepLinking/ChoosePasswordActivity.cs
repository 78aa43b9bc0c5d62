/*
 * Shows a password-choosing screen reached through a deep link. A PasswordFragment holds the two
 * password fields, and every edit is forwarded to ChoosePasswordViewModel. Text changes fill
 * FirstPassword and SecondPassword as char arrays. The view model's property changes flow back to
 * enable the continue button and to show validators, mismatch errors and format errors in the
 * fragment. The view model also receives a command built from HandleCleanPassword so it can empty
 * the fragment's fields, and Cleanup takes that command back. The continue button, the keyboard
 * Enter key, the close button and the back key only start view model commands, and the outcome is
 * left to the view model.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using System;
using System.Linq;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.DeepLinking
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChoosePasswordActivity : ActivityBaseWithRetry<ChoosePasswordViewModel>
    {
        /// <summary>
        /// Tag under which the fragment is registered, so a fragment the FragmentManager restored
        /// after recreation can be found again instead of a second one being added.
        /// </summary>
        private const string PasswordFragmentTag = "PasswordFragment";

        private PasswordFragment _passwordFragment;

        private TextView _titleTextView;
        private AppCompatButton _confirmButton;
        private AppCompatImageButton _closeButton;

        protected override int LayoutId => Resource.Layout.activity_set_password_deep_linking;

        protected override int? ErrorViewId => Resource.Id.error_view;

        protected override int? LoaderAnimationId => Resource.Id.loader_animation;

        public ChoosePasswordActivity()
        {
        }

        public ChoosePasswordActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // Gives the view model a command built from HandleCleanPassword so it can empty the
            // fragment's fields; Cleanup sets it back to null so the view model keeps no reference
            // to this activity.
            ViewModel?.SetClearPasswordFieldsCommand(Command.ReverseAsync(HandleCleanPassword));
            SetupNewPasswordFragment();
        }

        private void SetupNewPasswordFragment()
        {
            // Reuses the fragment kept by the FragmentManager across recreation, found by tag, and
            // creates a new one only when none exists.
            _passwordFragment = (PasswordFragment)SupportFragmentManager.FindFragmentByTag(PasswordFragmentTag) ??
                                new PasswordFragment();

            // Replace with the same tag keeps a single fragment in the container;
            // CommitAllowingStateLoss lets the commit run even after the activity state was saved,
            // though this transaction may then not survive a later restore.
            SupportFragmentManager.BeginTransaction()
                                  .Replace(Resource.Id.passwordFragmentContainer, _passwordFragment, PasswordFragmentTag)
                                  .CommitAllowingStateLoss();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Texts and hints are pushed to the fragment on every resume, not only on creation.
            SetUpFragmentControls();
        }

        private void SetUpFragmentControls()
        {
            // Nothing to set before SetupNewPasswordFragment has run or after Cleanup has cleared
            // the field.
            if (_passwordFragment == null)
            {
                return;
            }

            _passwordFragment.SetPasswordPageTitle(Strings.User_Profile_Edit_Password_Title);
            _passwordFragment.SetFirstPasswordHint(Strings.User_Profile_Edit_Password_New_Password_Hint);
            _passwordFragment.SetSecondPasswordHint(Strings.User_Profile_Edit_Password_Confirm_Password_Hint);
            _passwordFragment.SetFormatErrorMessage(Strings.CreateAccount_Password_Error_Message);
            _passwordFragment.SetMismatchErrorMessage(Strings.Create_Account_Password_Step_ConfirmPassword_Error_Text);
            // The current-password field is hidden, leaving only the new and confirm fields.
            _passwordFragment?.SetCurrentPasswordVisibility(false);
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolBar = FindViewById<Toolbar>(Resource.Id.topBar);

            // Title and close button live inside the toolbar; without it both stay null, and every
            // later use of them is null-checked.
            if (toolBar != null)
            {
                _titleTextView = toolBar.FindViewById<TextView>(Resource.Id.title);
                _closeButton = toolBar.FindViewById<AppCompatImageButton>(Resource.Id.topBar_closeButton);
            }
            
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.setPasswordOnDeepLinkingButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Reset_Password_Title;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.Common_ContinueButton;
            }

            _closeButton?.SetImageResource(Resource.Drawable.ic_close);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Each watched property redraws only its own part of the screen; other property names
            // are ignored.
            switch (propertyName)
            {
                case nameof(ViewModel.PasswordFormatValidatorViewModels):
                    SetValidators();
                    break;
                case nameof(ViewModel.DoPasswordsMismatch):
                    SetPasswordsMismatchError();
                    break;
                case nameof(ViewModel.IsPasswordFormatInvalid):
                    SetInvalidFormatError();
                    break;
                case nameof(ViewModel.CanContinue):
                    SetContinueButton();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            
            // Runs all redraws together when bindings refresh. CleanPassword empties the view
            // model's passwords and resets its error flags first, so the mismatch and format error
            // calls after it show the state after that reset.
            SetContinueButton();
            SetValidators();
            CleanPassword();
            SetPasswordsMismatchError();
            SetInvalidFormatError();
        }

        private void SetContinueButton()
        {
            if (_confirmButton != null && ViewModel != null)
            {
                // Enabled state mirrors CanContinue; with no button or no view model the button is
                // left as it is.
                _confirmButton.Enabled = ViewModel.CanContinue;
            }
        }

        private void SetValidators()
        {
            // A null view model passes null validators to the fragment.
            _passwordFragment?.SetValidators(ViewModel?.PasswordFormatValidatorViewModels);
        }

        private void SetPasswordsMismatchError()
        {
            if (ViewModel == null || _passwordFragment == null)
            {
                return;
            }

            // A mismatch gives the fields the mismatch frame, otherwise the frames return to
            // default; the error text's visibility follows the same flag.
            if (ViewModel.DoPasswordsMismatch)
            {
                _passwordFragment.UpdateEditTextFramesInCaseOfMismatch();
            }
            else
            {
                _passwordFragment.SetDefaultEditTextFrames();
            }

            _passwordFragment.SetPasswordsMismatchErrorVisibility(ViewModel.DoPasswordsMismatch);
        }

        private void SetInvalidFormatError()
        {
            if (ViewModel == null || _passwordFragment == null)
            {
                return;
            }

            // Same pattern as the mismatch case, driven by IsPasswordFormatInvalid.
            if (ViewModel.IsPasswordFormatInvalid)
            {
                _passwordFragment.UpdateEditTextFrameInCaseOfInvalidFormat();
            }
            else
            {
                _passwordFragment.SetDefaultEditTextFrames();
            }
                
            _passwordFragment.SetInvalidFormatErrorVisibility(ViewModel.IsPasswordFormatInvalid);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            
            if (_confirmButton != null)
            {
                _confirmButton.Click += OnConfirmButtonPressed;
            }

            // Four fragment events feed the view model: the two text changes, focus changes and
            // the Enter key.
            if (_passwordFragment != null)
            {
                _passwordFragment.OnFirstPasswordEditTexChanged += FirstPasswordEditTextOnTextChanged;
                _passwordFragment.OnSecondPasswordEditTexChanged += SecondPasswordEditTextOnTextChanged;
                _passwordFragment.OnFieldEditTextFocusChanged += EditTextOnFocusChanged;
                _passwordFragment.OnContinueKeyPressed += KeyboardOnContinueKeyPressed;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }
        
        private Task HandleCleanPassword()
        {
            // Runs through the command handed to the view model in OnCreate; the work is
            // synchronous, so an already completed task is returned.
            _passwordFragment.ClearAllPasswordFields();

            return Task.CompletedTask;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            
            if (_confirmButton != null)
            {
                _confirmButton.Click -= OnConfirmButtonPressed;
            }

            // Detaches exactly the handlers attached in SubscribeToViewEvents, so repeated
            // subscribe and unsubscribe cycles do not stack handlers.
            if (_passwordFragment != null)
            {
                _passwordFragment.OnFirstPasswordEditTexChanged -= FirstPasswordEditTextOnTextChanged;
                _passwordFragment.OnSecondPasswordEditTexChanged -= SecondPasswordEditTextOnTextChanged;
                _passwordFragment.OnFieldEditTextFocusChanged -= EditTextOnFocusChanged;
                _passwordFragment.OnContinueKeyPressed -= KeyboardOnContinueKeyPressed;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        private void OnConfirmButtonPressed(object sender, System.EventArgs e)
        {
            // Hides the keyboard and moves focus to the validators list before the continue
            // command starts; the command is not awaited, and the view model's error handler is
            // passed along with it.
            KeyboardHelper.HideSoftKeyboard(this);
            _passwordFragment?.RequestFocusForValidatorsCollection();
            ViewModel?.ContinueCommandAsync?.ExecuteAsync()?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void FirstPasswordEditTextOnTextChanged(object sender, Android.Text.TextChangedEventArgs textChangedEventArgs)
        {
            if (ViewModel != null)
            {
                // The text is copied into a new char array, so "ab" becomes ['a','b']; a null
                // event or null text gives an empty array rather than null.
                ViewModel.FirstPassword = textChangedEventArgs?.Text?.Cast<char>()?.ToArray() ?? Array.Empty<char>();
            }
        }

        private void SecondPasswordEditTextOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            if (ViewModel != null)
            {
                ViewModel.SecondPassword = textChangedEventArgs?.Text?.Cast<char>()?.ToArray() ?? Array.Empty<char>();
            }
        }

        private void EditTextOnFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            // Only gaining focus clears the error indicators; losing focus leaves them as they
            // are.
            if (e.HasFocus)
            {
                ViewModel?.ResetErrorsIndicators();
            }
        }

        private void KeyboardOnContinueKeyPressed(object sender, View.KeyEventArgs e)
        {
            // Acts once per press, on the release of Enter; Handled is false for every other key
            // and for the Enter key-down, so those reach the field's normal handling.
            if (e.Event?.Action == KeyEventActions.Up && e.KeyCode == Keycode.Enter)
            {
                KeyboardHelper.HideSoftKeyboard(this);
                ViewModel?.ContinueCommandAsync?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // If ViewModel is null, the ?. short-circuits the whole chain, so
            // ViewModel.ErrorHandler is never read.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed is not called, so back does not finish the activity itself; the
            // view model's close command decides what happens.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void CleanPassword()
        {
            // Called by UpdateBindings and Cleanup; it clears the view model's fields, not the
            // fragment's edit texts.
            if (ViewModel != null)
            {
                ViewModel.ClearPasswordFields();
                ViewModel.ResetErrorsIndicators();
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Incoming extras are read in the deep-linking format that
            // OngoingProcessDeepLinkingActivity writes when its target is this activity.
            return new DeepLinkingParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Every outgoing intent, whatever the target activity, is written in the response
            // format read by DeepLinkingResponseActivity.
            return new DeepLinkingResponseParameterWriter(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            // Password characters held by the view model are cleared before the views are
            // released.
            CleanPassword();
            
            // Disposing releases the managed wrappers of the Java objects, and nulling the fields
            // makes later null checks skip them.
            _passwordFragment?.Dispose();
            _passwordFragment = null;

            _confirmButton?.Dispose();
            _confirmButton = null;
            
            _titleTextView?.Dispose();
            _titleTextView = null;
            
            _closeButton?.Dispose();
            _closeButton = null;

            // Withdraws the command set in OnCreate so the view model no longer calls into this
            // activity.
            ViewModel?.SetClearPasswordFieldsCommand(null);
        }
    }
}
