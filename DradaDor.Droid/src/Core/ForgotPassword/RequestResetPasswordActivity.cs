/*
 * A portrait-only screen for asking for a password reset. It binds the layout's views to fields
 * and fills them with localized text. Each edit to the single input is copied into the view
 * model's UsernameBody, and the send and close taps run the view model's async commands without
 * waiting for them. The send button starts disabled and is enabled only while the input holds
 * non-whitespace text. When the view model raises a change for IsEmailLoginData, the description
 * and the field's hint switch between email and username wording.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.ForgotPassword;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.ForgotPassword
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class RequestResetPasswordActivity : ActivityBase<RequestResetPasswordViewModel>
    {
        

        /// <summary>
        /// The toolbar title and close button are looked up only inside the toolbar, so they stay
        /// null when the layout has no toolbar. Every later use of these fields is null-checked, so
        /// a missing view just skips that step.
        /// </summary>
        private TextView _pageTitleTextView;
        private TextView _titleTextView;
        private TextView _descriptionTextView;
        private TextFieldWithFloatingHint _usernameField;
        private AppCompatButton _sendButton;
        private AppCompatImageButton _closeButton;


        /// <summary>
        /// Layout resource and loader view id that this activity hands to ActivityBase.
        /// </summary>
        protected override int LayoutId => Resource.Layout.activity_request_reset_password;
        protected override int? LoaderAnimationId => Resource.Id.loaderAnimationView;

        public RequestResetPasswordActivity() : base() { }
        /// <summary>
        /// Constructor the Xamarin runtime uses to wrap an existing Java instance from its JNI
        /// handle.
        /// </summary>
        public RequestResetPasswordActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }


        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.imageButtonClose);
                _pageTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbarTitle);
            }

            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.descriptionTextView);
            _usernameField = FindViewById<TextFieldWithFloatingHint>(Resource.Id.usernameField);
            _sendButton = FindViewById<AppCompatButton>(Resource.Id.sendButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_pageTitleTextView != null)
            {
                _pageTitleTextView.Text = Strings.Reset_Password_Title;
            }

            if (_titleTextView != null)
            {
                // The body title shows the reset description string. The description view starts
                // with the email wording, which matches the "Email" hint set below until
                // IsEmailLoginData says otherwise.
                _titleTextView.Text = Strings.Reset_Password_Description;
            }

            if (_descriptionTextView != null) 
            {
                _descriptionTextView.Text = Strings.Forget_Password_Reset_With_Email_Description;
            }

            if (_usernameField != null)
            {
                _usernameField.SetTextInputLayout(Strings.Email);
                // Plain text input with a Done action on the keyboard, so one field can take
                // either an email or a username.
                _usernameField.SetInputType(InputTypes.ClassText);
                _usernameField.SetImeOptions(ImeAction.Done);
                _usernameField.SetHintTextColor(Resource.Color.gray);
            }

            if (_sendButton != null)
            {
                _sendButton.Text = Strings.Send_Password_Reset_Link_Button;
                // The button stays disabled until UsernameTextFieldOnTextChanged sees
                // non-whitespace text.
                _sendButton.Enabled = false;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only IsEmailLoginData is handled here; every other property name is left to the base
            // class.
            if (propertyName == nameof(ViewModel.IsEmailLoginData))
            {
                UpdateDescriptionAndHint(ViewModel.IsEmailLoginData);
            }
        }

        /// <summary>
        /// When the flag is true, the field gets the email description and the "Email" hint; when
        /// it is false, it gets the username description and the username placeholder hint.
        /// </summary>
        private void UpdateDescriptionAndHint(bool isResetPasswordRequestedUsingEmail)
        {
            if (_descriptionTextView != null)
            {
                _descriptionTextView.Text = isResetPasswordRequestedUsingEmail
                ? Strings.Forget_Password_Reset_With_Email_Description
                : Strings.Forget_Password_Reset_With_Username_Description;
            }

            if (_usernameField != null)
            {
                _usernameField.SetTextInputLayout(isResetPasswordRequestedUsingEmail
                ? Strings.Email
                : Strings.Reset_Password_Username_Placeholder);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_sendButton != null)
            {
                _sendButton.Click += OnSendButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_usernameField != null)
            {
                // The field's own event wiring is switched on before this handler is attached.
                // UnsubscribeFromViewEvents mirrors both steps.
                _usernameField.SubscribeToViewEvents();
                _usernameField.FieldTextChanged += UsernameTextFieldOnTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_sendButton != null)
            {
                _sendButton.Click -= OnSendButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_usernameField != null)
            {
                _usernameField.UnsubscribeFromViewEvents();
                _usernameField.FieldTextChanged -= UsernameTextFieldOnTextChanged;
            }
        }

        private void OnCloseButtonClicked(object sender, EventArgs e)
        {
            // If ViewModel or the command is null, the null-conditional chain runs nothing.
            // Otherwise the task is handed to FireAndForgetSafeAsync with the view model's
            // ErrorHandler, and the click handler does not await it.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnSendButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.SendAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void UsernameTextFieldOnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Null event args or null text become an empty string. For example, "  " disables the
            // send button, while "a" enables it and sets UsernameBody to "a".
            var usernameBody = e?.Text?.ToString() ?? String.Empty;

            if (ViewModel != null)
            {
                ViewModel.UsernameBody = usernameBody;
            }

            if (_sendButton != null)
            {
                _sendButton.Enabled = !string.IsNullOrWhiteSpace(usernameBody);
            }
        }

        /// <summary>
        /// A DeepLinkingParameterWriter over the intent is returned whatever the target activity
        /// type is.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Android.Content.Intent intent) => new DeepLinkingParameterWriter(intent);

        /// <summary>
        /// Each view wrapper is disposed and its field cleared, so later null checks skip it, and
        /// only then does the base cleanup run.
        /// </summary>
        protected override void Cleanup()
        {
            _pageTitleTextView?.Dispose();
            _pageTitleTextView = null;


            _titleTextView?.Dispose();
            _titleTextView = null;

            _descriptionTextView?.Dispose();
            _descriptionTextView = null;

            _usernameField?.Dispose();
            _usernameField = null;

            _sendButton?.Dispose();
            _sendButton = null;

            _closeButton?.Dispose();
            _closeButton = null;

            base.Cleanup();
        }
    }
}
