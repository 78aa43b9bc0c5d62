/*
 * Runs the edit-password screen, showing a password form fragment while the view model's StepPage
 * is SetupNewPassword and a success fragment once it becomes Success. Text typed into the
 * fragment's three fields is copied into the view model as char arrays. Validation results from
 * the view model (format validators, mismatch, invalid format, CanContinue) come back through
 * OnViewModelPropertyChanged and are applied to the fragment and the confirm button. Back, confirm
 * and the keyboard Enter key all start view model commands without awaiting them. The view model
 * is given a command that empties the fragment's fields, and Cleanup detaches that command before
 * the views are disposed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.UserProfile
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditPasswordActivity : ActivityBaseWithRetry<EditPasswordViewModel>
    {
        #region Constants

        /// <summary>
        /// The tags let FindFragmentByTag return a fragment the manager already holds, for example
        /// after the activity is recreated, instead of adding a second copy.
        /// </summary>
        private const string PasswordFragmentTag = "PasswordFragment";
        private const string SuccessFragmentTag = "ChangePasswordSuccessFragmentTag";

        #endregion

        #region Private variables

        /// <summary>
        /// Only assigned while the setup step is shown and set to null in Cleanup, so most members
        /// check it for null before use.
        /// </summary>
        private PasswordFragment _passwordFragment;
        private AppCompatImageButton _backButton;
        private TextView _titleTextView;
        private AllSetFragment _successFragment;
        private AppCompatButton _confirmButton;
        /// <summary>
        /// The container that hosts the success fragment; SetupSuccessFragment does nothing unless
        /// FindControls found this view.
        /// </summary>
        private View _successView;

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.activity_edit_password;
        protected override int? ErrorViewId => Resource.Id.activityBaseRetryInclude;
        protected override int? LoaderAnimationId => Resource.Id.loading_animation;

        #endregion

        #region Constructors

        public EditPasswordActivity()
        {
        }

        public EditPasswordActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Overriden functions

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (ViewModel is not null)
            {
                // Lets the view model ask the view to empty the fragment's password fields;
                // Cleanup sets it back to null.
                ViewModel.ClearPasswordFieldsCommand = Command.ReverseAsync(HandleCleanPassword);
            }

            // Shows the fragment for the step the view model starts in; later step changes arrive
            // through OnViewModelPropertyChanged.
            SwitchBetweenFragments();
        }

        #endregion

        #region Private functions

        private void SwitchBetweenFragments()
        {
            if (ViewModel is not null)
            {
                // StepPage holds one value, so at most one branch runs; any other step value loads
                // no fragment.
                if (ViewModel.StepPage is EditPasswordStep.SetupNewPassword)
                {
                    LoadSetupNewPasswordFragment();
                }

                if (ViewModel.StepPage is EditPasswordStep.Success)
                {
                    SetupSuccessFragment();
                }
            }
        }

        private void LoadSetupNewPasswordFragment()
        {
            _passwordFragment = (PasswordFragment) SupportFragmentManager.FindFragmentByTag(PasswordFragmentTag) ?? new PasswordFragment();

            if (_passwordFragment is not null)
            {
                // CommitAllowingStateLoss lets the swap happen even after the activity state has
                // been saved, but then the change is not part of the saved state.
                SupportFragmentManager
                    .BeginTransaction()
                    .Replace(Resource.Id.container, _passwordFragment, PasswordFragmentTag)
                    .CommitAllowingStateLoss();
            }
        }

        private void SetupSuccessFragment()
        {
            if (_successView is not null)
            {
                // A newly created fragment gets the localized button, title and description texts;
                // a fragment found by tag keeps the texts it already has.
                _successFragment = (AllSetFragment) SupportFragmentManager.FindFragmentByTag(SuccessFragmentTag) ??
                                   new AllSetFragment(
                                       Strings.User_Profile_Edit_Password_Success_Button,
                                       Strings.User_Profile_Edit_Password_Success_Title,
                                       Strings.User_Profile_Edit_Password_Success_Description);
                // Removing the handler before adding it keeps a single subscription when this
                // method runs more than once on the same fragment.
                _successFragment.NavigationButtonPressed -= NavigateToIntroductivePageOnButtonClick;
                _successFragment.NavigationButtonPressed += NavigateToIntroductivePageOnButtonClick;
                
                SupportFragmentManager
                    .BeginTransaction()
                    .Replace(Resource.Id.all_set_success_fragment_container_view, _successFragment, SuccessFragmentTag)
                    .CommitAllowingStateLoss();

                // On the success page the back button shows a close icon, though it still runs the
                // same back command.
                _backButton?.SetImageResource(Resource.Drawable.ic_close_profile_section_drawable);
                _successView.Visibility = ViewStates.Visible;

                // The form fragment is removed once the success view is visible, but the
                // _passwordFragment field keeps its reference.
                if (_passwordFragment is not null)
                {
                    SupportFragmentManager.BeginTransaction().Remove(_passwordFragment).CommitAllowingStateLoss();
                }
            }
        }

        public override void OnBackPressed()
        {
            // Base is not called, so the system back key does not close the activity by itself;
            // the view model's BackAsyncCommand decides what happens.
            ViewModel?.BackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        #endregion

        #region Functions

        protected override void OnResume()
        {
            base.OnResume();

            // The fragment's titles, hints and error texts are applied again on every resume.
            SetUpFragmentControls();
        }

        private void SetUpFragmentControls()
        {
            if (_passwordFragment is not null)
            {
                _passwordFragment.SetPasswordPageTitle(Strings.User_Profile_Edit_Password_Title);
                _passwordFragment.SetCurrentPasswordHint(Strings.User_Profile_Edit_Password_Current_Password_Hint);
                _passwordFragment.SetFirstPasswordHint(Strings.User_Profile_Edit_Password_New_Password_Hint);
                _passwordFragment.SetSecondPasswordHint(Strings.User_Profile_Edit_Password_Confirm_Password_Hint);
                _passwordFragment.SetFormatErrorMessage(Strings.CreateAccount_Password_Error_Message);
                _passwordFragment.SetMismatchErrorMessage(Strings.Create_Account_Password_Step_ConfirmPassword_Error_Text);
                // Shows the current-password field, whose text reaches ViewModel.CurrentPassword
                // through CurrentPasswordEditTextOnTextChanged.
                _passwordFragment?.SetCurrentPasswordVisibility(show: true);
            }
        }
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            // Without a toolbar the back button and title stay null, and every later use checks
            // them for null.
            if (toolbar is not null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.btnBack);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.myveltalix_toolbar_title);
            }

            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirm_button);
            _successView = FindViewById<View>(Resource.Id.all_set_success_fragment_container_view);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.User_Profile_Edit_Password_Page_Title;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Text = Strings.Confirm;
            }
        }

        /// <summary>
        /// Each known property name maps to one refresh method, and any other name is ignored. A
        /// StepPage change swaps the shown fragment.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(EditPasswordViewModel.PasswordFormatValidatorViewModels):
                    SetValidators();
                    break;
                case nameof(EditPasswordViewModel.DoPasswordsMismatch):
                    SetPasswordsMismatchError();
                    break;
                case nameof(EditPasswordViewModel.IsPasswordFormatInvalid):
                    SetInvalidFormatError();
                    break;
                case nameof(EditPasswordViewModel.CanContinue):
                    SetContinueButton();
                    break;
                case nameof(EditPasswordViewModel.StepPage):
                    SwitchBetweenFragments();
                    break;
            }
        }

        /// <summary>
        /// CleanPassword runs before the two error setters, so the mismatch and format frames they
        /// apply reflect the cleared fields and the reset indicators.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetContinueButton();
            SetValidators();
            CleanPassword();
            SetPasswordsMismatchError();
            SetInvalidFormatError();
        }

        private void SetContinueButton()
        {
            if (_confirmButton is not null && ViewModel is not null)
            {
                // The confirm button is enabled exactly when the view model reports CanContinue.
                _confirmButton.Enabled = ViewModel.CanContinue;
            }
        }

        private void SetValidators()
        {
            // If ViewModel is null, the fragment receives null validators.
            _passwordFragment?.SetValidators(ViewModel?.PasswordFormatValidatorViewModels);
        }

        private void SetPasswordsMismatchError()
        {
            if (ViewModel is null || _passwordFragment is null)
            {
                return;
            }

            // The frame style and the error-label visibility both follow DoPasswordsMismatch, so a
            // red frame never shows without its message.
            if (ViewModel.DoPasswordsMismatch)
            {
                _passwordFragment.UpdateEditTextFramesInCaseOfMismatch();
            }
            else
            {
                // The default frames are shared with SetInvalidFormatError, so clearing one error
                // state resets the frames for every field.
                _passwordFragment.SetDefaultEditTextFrames();
            }

            _passwordFragment.SetPasswordsMismatchErrorVisibility(ViewModel.DoPasswordsMismatch);
        }

        private void SetInvalidFormatError()
        {
            if (ViewModel is null || _passwordFragment is null)
            {
                return;
            }

            if (ViewModel.IsPasswordFormatInvalid)
            {
                _passwordFragment.UpdateEditTextFrameInCaseOfInvalidFormat();
            }
            else
            {
                _passwordFragment.SetDefaultEditTextFrames();
            }

            // Label visibility follows IsPasswordFormatInvalid, just as the mismatch label follows
            // its own flag above.
            _passwordFragment.SetInvalidFormatErrorVisibility(ViewModel.IsPasswordFormatInvalid);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click += OnBackButtonPressed;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click += OnConfirmButtonPressed;
            }

            // Only a fragment that exists at subscription time gets handlers, so a fragment loaded
            // later is not wired here.
            if (_passwordFragment is not null)
            {
                _passwordFragment.OnCurrentPasswordEditTexChanged += CurrentPasswordEditTextOnTextChanged;
                _passwordFragment.OnFirstPasswordEditTexChanged += FirstPasswordEditTextOnTextChanged;
                _passwordFragment.OnSecondPasswordEditTexChanged += SecondPasswordEditTextOnTextChanged;
                _passwordFragment.OnFieldEditTextFocusChanged += EditTextOnFocusChanged;
                _passwordFragment.OnContinueKeyPressed += KeyboardOnContinueKeyPressed;
            }

            if (_successFragment is not null)
            {
                _successFragment.NavigationButtonPressed += NavigateToIntroductivePageOnButtonClick;
            }
        }

        /// <summary>
        /// The work is synchronous, and a completed task is returned to fit the async command
        /// shape.
        /// </summary>
        private Task HandleCleanPassword()
        {
            _passwordFragment.ClearAllPasswordFields();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Mirrors SubscribeToViewEvents and detaches each handler it attached.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click -= OnBackButtonPressed;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click -= OnConfirmButtonPressed;
            }

            if (_passwordFragment is not null)
            {
                _passwordFragment.OnCurrentPasswordEditTexChanged -= CurrentPasswordEditTextOnTextChanged;
                _passwordFragment.OnFirstPasswordEditTexChanged -= FirstPasswordEditTextOnTextChanged;
                _passwordFragment.OnSecondPasswordEditTexChanged -= SecondPasswordEditTextOnTextChanged;
                _passwordFragment.OnFieldEditTextFocusChanged -= EditTextOnFocusChanged;
                _passwordFragment.OnContinueKeyPressed -= KeyboardOnContinueKeyPressed;
            }

            if (_successFragment is not null)
            {
                _successFragment.NavigationButtonPressed -= NavigateToIntroductivePageOnButtonClick;
            }
        }

        private void OnBackButtonPressed(object sender, EventArgs e)
        {
            ViewModel?.BackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The keyboard is hidden and focus moves to the validators list, away from the fields,
        /// before the confirm command starts.
        /// </summary>
        private void OnConfirmButtonPressed(object sender, EventArgs e)
        {
            KeyboardHelper.HideSoftKeyboard(this);
            _passwordFragment?.RequestFocusForValidatorsCollection();
            ViewModel?.ConfirmCommandAsync?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CurrentPasswordEditTextOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            if (ViewModel is not null)
            {
                // The text is copied into a new char array, and a missing event or text yields an
                // empty array, so the view model never receives null.
                ViewModel.CurrentPassword = textChangedEventArgs?.Text?.ToArray() ?? Array.Empty<char>();
            }
        }

        private void FirstPasswordEditTextOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            if (ViewModel is not null)
            {
                ViewModel.FirstPassword = textChangedEventArgs?.Text?.ToArray() ?? Array.Empty<char>();
            }
        }

        private void SecondPasswordEditTextOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            if (ViewModel is not null)
            {
                ViewModel.SecondPassword = textChangedEventArgs?.Text?.ToArray() ?? Array.Empty<char>();
            }
        }

        private void EditTextOnFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            // Errors are reset only when a field gains focus; losing focus changes nothing.
            if (e.HasFocus)
            {
                ViewModel?.ResetErrorsIndicators();
            }
        }

        private void NavigateToIntroductivePageOnButtonClick(object sender, EventArgs args)
        {
            // No error handler is passed here, unlike the other fire-and-forget commands.
            ViewModel?.NavigateToIntroductivePageAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
        }

        private void KeyboardOnContinueKeyPressed(object sender, View.KeyEventArgs e)
        {
            // Only the key-up of Enter confirms, so one press (down then up) runs the command
            // once. Other keys are marked unhandled so the text field still processes them.
            if (e.Event?.Action is KeyEventActions.Up && e.KeyCode is Keycode.Enter)
            {
                KeyboardHelper.HideSoftKeyboard(this);
                ViewModel?.ConfirmCommandAsync?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Clears the password values held by the view model, not the text in the fragment's
        /// fields.
        /// </summary>
        private void CleanPassword()
        {
            if (ViewModel is not null)
            {
                ViewModel.ClearPasswordFields();
                ViewModel.ResetErrorsIndicators();
            }
        }

        /// <summary>
        /// Passwords are cleared first, then each view and fragment is disposed and its field set
        /// to null. Last, the clear command is detached so the view model cannot call into the
        /// disposed fragment.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            CleanPassword();

            _passwordFragment?.Dispose();
            _passwordFragment = null;
            _backButton?.Dispose();
            _backButton = null;
            _confirmButton?.Dispose();
            _confirmButton = null;
            _titleTextView?.Dispose();
            _titleTextView = null;
            _successFragment?.Dispose();
            _successFragment = null;

            if (_successView is not null)
            {
                // The success container is hidden before it is disposed.
                _successView.Visibility = ViewStates.Gone;
                _successView?.Dispose();
                _successView = null;
            }

            if (ViewModel is not null)
            {
                ViewModel.ClearPasswordFieldsCommand = null;
            }
        }

        #endregion
    }
}
