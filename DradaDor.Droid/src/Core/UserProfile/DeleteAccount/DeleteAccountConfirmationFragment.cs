/*
 * Shows the last confirmation before an account is deleted, with a greeting, a description and two
 * buttons. Close Account runs the view model's ConfirmDeletionAsyncCommand with its ErrorHandler,
 * and Keep Account runs CancelAsyncCommand; neither is awaited. The fragment marks itself as
 * moving to a modal before base creation, looks up its views, fills in localized text, wires the
 * clicks and unwires them symmetrically. Cleanup disposes the view wrappers and nulls them so
 * later null checks skip them.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile.DeleteAccount;
using DradaDor.Droid.Base;
using AppCompatButton = AndroidX.AppCompat.Widget.AppCompatButton;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Droid.Core.UserProfile.DeleteAccount
{
    public class DeleteAccountConfirmationFragment : FragmentBase<DeleteAccountViewModel>
    {
        private TextView _greetingsTextView;
        private TextView _descriptionTextView;
        private AppCompatButton _closeAccountButton;
        private AppCompatButton _keepAccountButton;

        protected override int LayoutId => Resource.Layout.DeleteAccount_Confirmation_Layout;

        public DeleteAccountConfirmationFragment()
        {
        }

        public DeleteAccountConfirmationFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate runs, so any reading of the flag during base creation
            // already sees true.
            IsMovingToModal = true;
            base.OnCreate(savedInstanceState);
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // Unlike the one-time password screen, view is dereferenced directly here and must be
            // non-null; a missing ID only yields a null field, which the later checks skip.
            _greetingsTextView = view.FindViewById<TextView>(Resource.Id.TextView_Greetings);
            _descriptionTextView = view.FindViewById<TextView>(Resource.Id.TextView_Description);
            _closeAccountButton = view.FindViewById<AppCompatButton>(Resource.Id.AppCompatButton_CloseAccount);
            _keepAccountButton = view.FindViewById<AppCompatButton>(Resource.Id.AppCompatButton_KeepAccount);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_greetingsTextView is not null)
            {
                _greetingsTextView.Text = Strings.Delete_Account_Confirmation_Greetings_Message;
            }

            if (_descriptionTextView is not null)
            {
                _descriptionTextView.Text = Strings.Delete_Account_Confirmation_Description_Message;
            }

            if (_closeAccountButton is not null)
            {
                _closeAccountButton.Text = Strings.Delete_Account_Title;
            }

            if (_keepAccountButton is not null)
            {
                _keepAccountButton.Text = Strings.Delete_Account_Button_Keep_Account_Open;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeAccountButton is not null)
            {
                _closeAccountButton.Click += OnCloseAccountButtonClick;
            }

            if (_keepAccountButton is not null)
            {
                _keepAccountButton.Click += OnKeepAccountButtonClick;
            }
        }

        private void OnKeepAccountButtonClick(object sender, EventArgs e)
        {
            // The pattern match also covers a null view model or command, in which case the tap
            // does nothing. No error handler is passed here, unlike the deletion command.
            if (ViewModel?.CancelAsyncCommand is IAsyncCommand command)
            {
                command.ExecuteAsync().FireAndForgetSafeAsync();
            }
        }

        private void OnCloseAccountButtonClick(object sender, EventArgs e)
        {
            if (ViewModel?.ConfirmDeletionAsyncCommand is IAsyncCommand command)
            {
                // Fire-and-forget: the click handler returns at once, and failures go to the view
                // model's ErrorHandler.
                command.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }
        }
        protected override void UnsubscribeFromViewEvents()
        {
            // Must mirror SubscribeToViewEvents so each handler attached there is removed here.
            base.UnsubscribeFromViewEvents();

            if (_closeAccountButton is not null)
            {
                _closeAccountButton.Click -= OnCloseAccountButtonClick;
            }

            if (_keepAccountButton is not null)
            {
                _keepAccountButton.Click -= OnKeepAccountButtonClick;
            }
        }

        public override void Cleanup()
        {
            // The base cleanup runs first, then each button and label wrapper is disposed and set
            // to null.
            base.Cleanup();

            _greetingsTextView?.Dispose();
            _greetingsTextView = null;

            _descriptionTextView?.Dispose();
            _descriptionTextView = null;

            _closeAccountButton?.Dispose();
            _closeAccountButton = null;

            _keepAccountButton?.Dispose();
            _keepAccountButton = null;
        }
    }
}
