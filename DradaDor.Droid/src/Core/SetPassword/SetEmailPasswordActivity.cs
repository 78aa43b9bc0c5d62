/*
 * Collects the email address used either to activate an account or to reset a password, with all
 * wording chosen by the view model's SetPasswordMode. Each edit of the email field is sent to the
 * view model's text-changed command. The view model's CanValidate enables the validate button, and
 * DisplayError shows or removes the error line. The validate button sends the field's current text
 * to ValidateEmailAsyncCommand. When EmailPasswordConfirmationActivity is started, its intent is
 * filled by SetPasswordParameterWriter. The incoming intent is read with
 * SetPasswordParameterReader, and Cleanup disposes every view wrapper.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.SetPassword;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.SetPassword
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.AdjustResize)]
    public class SetEmailPasswordActivity : ActivityBase<SetEmailPasswordViewModel>
    {
        private TextView _toolbarTitle;
        private AppCompatImageButton _closeButton;

        private TextView _title;
        private TextView _subtitle;
        private EditText _email;
        private TextView _error;
        private AppCompatButton _validateButton;

        protected override int LayoutId => Resource.Layout.set_email_password;
        /// <summary>
        /// Id of this page's loader view, supplied to the base class through this override.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.SetEmailPasswordLoader;

        public SetEmailPasswordActivity() { }
        public SetEmailPasswordActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.appBar);

            // Without an appBar toolbar, the toolbar title and close button stay null and every
            // later use of them is skipped.
            if (toolbar is not null)
            {
                SetSupportActionBar(toolbar);
                _toolbarTitle = toolbar.FindViewById<TextView>(Resource.Id.toolbar_tile);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
            }

            _title = FindViewById<TextView>(Resource.Id.SetEmailTitle);
            _subtitle = FindViewById<TextView>(Resource.Id.SetEmailSubTitle);
            _email = FindViewById<EditText>(Resource.Id.SetEmailPasswordEmail);
            _error = FindViewById<TextView>(Resource.Id.SetEmailPasswordError);
            _validateButton = FindViewById<AppCompatButton>(Resource.Id.SetEmailPasswordValidate);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_subtitle is not null)
            {
                _subtitle.Text = Strings.Set_Email_Password_Email_Header;
            }

            if (_email is not null)
            {
                _email.Hint = Strings.Email;
                // Clears the field each time the controls are set up.
                _email.Text = string.Empty;
            }

            if (_error is not null)
            {
                // The error text is fixed. Whether it shows is decided only by DisplayError in
                // UpdateDisplayError, which sets Visibility, not Enabled.
                _error.Text = Strings.Set_Email_Password_Email_Error;
                _error.Enabled = false;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton is not null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }

            if (_validateButton is not null)
            {
                _validateButton.Click += ValidateButtonOnClick;
            }

            if (_email is not null)
            {
                // Once subscribed, every change to the field, whether typed or set in code, raises
                // TextChanged.
                _email.TextChanged += OnEmailTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton is not null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }

            if (_validateButton is not null)
            {
                _validateButton.Click -= ValidateButtonOnClick;
            }

            if (_email is not null)
            {
                _email.TextChanged -= OnEmailTextChanged;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            // The three names handled here do not reach the base implementation; every other
            // property name is passed to the base.
            switch (propertyName)
            {
                case nameof(ViewModel.SetPasswordMode):
                    UpdateStrings();
                    break;
                case nameof(ViewModel.CanValidate):
                    UpdateValidateButton();
                    break;
                case nameof(ViewModel.DisplayError):
                    UpdateDisplayError();
                    break;
                default:
                    base.OnViewModelPropertyChanged(propertyName);
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            // Applies all three view-model-driven states at once, because a property change
            // refreshes only the one piece it names.
            base.UpdateBindings();

            UpdateStrings();
            UpdateValidateButton();
            UpdateDisplayError();
        }

        private void UpdateStrings()
        {
            if (_toolbarTitle is not null)
            {
                // All three strings use the same test: ResetPassword gives the reset wording,
                // while any other mode or a null view model gives the activate-account wording.
                _toolbarTitle.Text = ViewModel?.SetPasswordMode == SetPasswordMode.ResetPassword
                    ? Strings.Reset_Password_Title
                    : Strings.Set_Email_Password_Activate_Account_Title;
            }

            if (_title is not null)
            {
                _title.Text = ViewModel?.SetPasswordMode == SetPasswordMode.ResetPassword
                    ? Strings.Reset_Password_Description
                    : Strings.Set_Email_Password_Activate_Account_Description;
            }

            if (_validateButton is not null)
            {
                _validateButton.Text = ViewModel?.SetPasswordMode == SetPasswordMode.ResetPassword
                    ? Strings.Send_Password_Reset_Link_Button
                    : Strings.Set_Email_Password_Activate_Account_Validate_Button;
            }
        }

        private void UpdateValidateButton()
        {
            if (_validateButton is not null)
            {
                // A null view model leaves the button disabled, so nothing can be validated before
                // one is bound.
                _validateButton.Enabled = ViewModel?.CanValidate ?? false;
            }
        }

        private void UpdateDisplayError()
        {
            // With no view model, the error line keeps its current visibility. Gone rather than
            // Invisible also frees the space the line takes in the layout.
            if (_error is not null && ViewModel is not null)
            {
                _error.Visibility = ViewModel.DisplayError ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CloseButtonAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ValidateButtonOnClick(object sender, EventArgs e)
        {
            // Sends the field's text at click time, or null when the field was not found. A null
            // view model or command makes the click do nothing.
            ViewModel?.ValidateEmailAsyncCommand?.ExecuteAsync(_email?.Text).FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnEmailTextChanged(object sender, TextChangedEventArgs e)
        {
            // Forwards the field's whole new text as a string, not just the changed span; a null
            // Text is passed on as null.
            ViewModel?.EmailTextChangedAsyncCommand?.ExecuteAsync(e.Text?.ToString()).FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // The confirmation page gets the set-password writer, so it can read the same
            // parameters back with SetPasswordParameterReader; any other target uses the base
            // writer.
            if (activity == typeof(EmailPasswordConfirmationActivity))
            {
                return new SetPasswordParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
            => new SetPasswordParameterReader(intent);

        protected override void Cleanup()
        {
            // Disposes and clears all seven view fields after the base cleanup; each is checked
            // first because any lookup may have returned null.
            base.Cleanup();

            if (_toolbarTitle is not null)
            {
                _toolbarTitle.Dispose();
                _toolbarTitle = null;
            }

            if (_closeButton is not null)
            {
                _closeButton.Dispose();
                _closeButton = null;
            }

            if (_title is not null)
            {
                _title.Dispose();
                _title = null;
            }

            if (_subtitle is not null)
            {
                _subtitle.Dispose();
                _subtitle = null;
            }

            if (_email is not null)
            {
                _email.Dispose();
                _email = null;
            }

            if (_validateButton is not null)
            {
                _validateButton.Dispose();
                _validateButton = null;
            }

            if (_error is not null)
            {
                _error.Dispose();
                _error = null;
            }
        }
    }
}
