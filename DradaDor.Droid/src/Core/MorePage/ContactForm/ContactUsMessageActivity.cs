/*
 * A portrait-only screen for writing a contact message. SetupControls fills the multi-line field
 * with the view model's MessageHint and MessageBody and puts focus on it. Every edit is written
 * back to MessageBody, and later MessageBody or MessageHint change notifications are pushed into
 * the field again, so the text flows both ways. Confirm and close taps run the view model's async
 * commands without waiting for them. Incoming parameters are read through
 * ContactUsMessageParameterReader, and the result for request code 0 is written through
 * ContactUsMessageParameterWriter.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.MorePage.ContactForm;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.MorePage.ContactForm
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContactUsMessageActivity : ActivityBase<ContactUsMessageViewModel>
    {
        /// <summary>
        /// These fields stay null when their view is missing; the toolbar views are null too when
        /// the layout has no toolbar.
        /// </summary>
        private TextView _pageTitleTextView;
        private AppCompatImageButton _closeButton;
        private TextView _messageTitleTextView;
        private TextFieldWithFloatingHint _messageField;
        private AppCompatButton _confirmButton;

        /// <summary>
        /// Public intent extra keys; through nameof, each key's value is its own identifier, for
        /// example "MessageBodyExtra".
        /// </summary>
        public const string MessageBodyExtra = nameof(MessageBodyExtra);
        public const string MessageHintExtra = nameof(MessageHintExtra);

        protected override int LayoutId => Resource.Layout.activity_contact_us_message;
        public ContactUsMessageActivity() : base() { }
        public ContactUsMessageActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            if (toolbar != null)
            {
                _pageTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbarTitle);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.imageButtonClose);
            }

            _messageTitleTextView = FindViewById<TextView>(Resource.Id.messageTextView);
            _messageField = FindViewById<TextFieldWithFloatingHint>(Resource.Id.messageField);
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirmButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_pageTitleTextView != null)
            {
                _pageTitleTextView.Text = Strings.More_Text_ContactUs;
            }

            if (_messageTitleTextView != null)
            {
                _messageTitleTextView.Text = Strings.Describe_The_Issue;
            }

            if (_messageField != null)
            {
                _messageField.SubscribeToViewEvents();

                // The hint and the starting text come from the view model, and both are null when
                // there is no view model yet.
                _messageField.SetTextInputLayout(ViewModel?.MessageHint);
                _messageField.SetHintTextColor(Resource.Color.gray);
                _messageField.SetEditText(ViewModel?.MessageBody);
                _messageField.SetContentScrollable(20);
                _messageField.RequestEditTextFocus();
            }

            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.Confirm;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // A MessageBody change is pushed into the edit text and a MessageHint change into the
            // hint. Any other property name is left to the base class.
            if (propertyName == nameof(ViewModel.MessageBody))
            {
                SetMessageBody(ViewModel?.MessageBody);
            }
            else if (propertyName == nameof(ViewModel.MessageHint))
            {
                SetMessageHint(ViewModel?.MessageHint);
            }
        }

        private void SetMessageBody(string messageBody)
        {
            if (_messageField != null)
            {
                _messageField.SetEditText(messageBody);
            }
        }

        private void SetMessageHint(string messageHint)
        {
            if (_messageField != null)
            {
                _messageField.SetTextInputLayout(messageHint);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_messageField != null)
            {
                _messageField.SubscribeToViewEvents();
                _messageField.FieldTextChanged += MessageFieldTextChanged;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Click += ConfirmButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_messageField != null)
            {
                _messageField.UnsubscribeFromViewEvents();
                _messageField.FieldTextChanged -= MessageFieldTextChanged;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Click -= ConfirmButtonOnClick;
            }
        }

        private void ConfirmButtonOnClick(object sender, EventArgs e)
        {
            // With a null ViewModel or ConfirmAsyncCommand, nothing runs. Otherwise the command
            // task goes to FireAndForgetSafeAsync with the view model's ErrorHandler.
            ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnCloseButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void MessageFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                // Null event args or null text are stored as an empty string, so MessageBody is
                // never set to null from here.
                ViewModel.MessageBody = e?.Text?.ToString() ?? String.Empty;
            }
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            // Incoming intent parameters are read through the contact-message reader, whatever the
            // request code.
            return new ContactUsMessageParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Android.Content.Intent intent)
        {
            // Only request code 0 gets a ContactUsMessageParameterWriter over the intent. For
            // example, code 1 falls through to the base writer.
            if (requestCode == 0)
            {
                var contactUsMessageParameterWriter = new ContactUsMessageParameterWriter(intent);

                return contactUsMessageParameterWriter;
            }

            return base.GetParameterWriterFor(requestCode, intent);
        }

        /// <summary>
        /// Each view wrapper is disposed and its field nulled before the base cleanup runs.
        /// </summary>
        protected override void Cleanup()
        {
            _pageTitleTextView?.Dispose();
            _pageTitleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _messageTitleTextView?.Dispose();
            _messageTitleTextView = null;
            _messageField?.Dispose();
            _messageField = null;
            _confirmButton?.Dispose();
            _confirmButton = null;

            base.Cleanup();
        }
    }
}
