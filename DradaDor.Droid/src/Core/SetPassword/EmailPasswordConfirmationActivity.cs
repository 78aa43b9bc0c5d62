/*
 * Shows the confirmation page that follows an email-based password step and tells the user to
 * check their inbox. Its incoming intent is read with SetPasswordParameterReader, the counterpart
 * of the SetPasswordParameterWriter that SetEmailPasswordActivity attaches when it starts this
 * page. The page title depends on the view model's SetPasswordMode, and the subtitle comes
 * straight from SubTitle. Both are set in SetupControls, again in UpdateBindings, and on the
 * matching property changes. The toolbar's close button runs the view model's close command, and
 * Cleanup disposes and clears every view wrapper.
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
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class EmailPasswordConfirmationActivity : ActivityBase<EmailPasswordConfirmationViewModel>
    {
        private AppCompatImageButton _closeButton;

        private TextView _pageTitle;
        private TextView _title;
        private TextView _subtitle;

        protected override int LayoutId => Resource.Layout.email_password_confirmation;

        public EmailPasswordConfirmationActivity() { }
        public EmailPasswordConfirmationActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.appBar);

            // Without an appBar toolbar no action bar is set and the title and close button stay
            // null; every later use checks for that.
            if (toolbar is not null)
            {
                SetSupportActionBar(toolbar);
                // Looked up inside the toolbar rather than the whole layout, so a view with the
                // same id elsewhere on the page is not picked.
                _pageTitle = toolbar.FindViewById<TextView>(Resource.Id.toolbar_tile);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
            }

            _title = FindViewById<TextView>(Resource.Id.EmailPasswordConfirmationTitle);
            _subtitle = FindViewById<TextView>(Resource.Id.EmailPasswordConfirmationSubtitle);
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
            => new SetPasswordParameterReader(intent);

        protected override void SetupControls()
        {
            base.SetupControls();

            SetPageTitle();

            if (_title is not null)
            {
                // The heading is a fixed localized string; only the page title and subtitle follow
                // the view model.
                _title.Text = Strings.Check_your_inbox;
            }

            SetSubtitle();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton is not null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton is not null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            // Only these two property names update the page; changes to any other property are
            // ignored here.
            switch (propertyName)
            {
                case nameof(ViewModel.SetPasswordMode):
                    SetPageTitle();
                    break;
                case nameof(ViewModel.SubTitle):
                    SetSubtitle();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetPageTitle();
            SetSubtitle();
        }

        private void SetPageTitle()
        {
            if (_pageTitle is not null)
            {
                // ResetPassword selects the reset title; any other mode, or a null view model,
                // falls through to the activate-account title.
                _pageTitle.Text = ViewModel?.SetPasswordMode == SetPasswordMode.ResetPassword
                    ? Strings.Email_Password_Confirmation_Reset_Password_Title_Page
                    : Strings.Email_Password_Confirmation_Activate_Account_Title_Page;
            }
        }

        private void SetSubtitle()
        {
            if (_subtitle is not null)
            {
                // A null view model or a null SubTitle leaves the subtitle empty.
                _subtitle.Text = ViewModel?.SubTitle;
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // Nothing runs when the view model or its command is null; otherwise the command's
            // task is handed to FireAndForgetSafeAsync with the ErrorHandler.
            ViewModel?.CloseButtonAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Each view is disposed after the base cleanup and its field cleared, so later null
            // checks treat it as gone.
            if (_closeButton is not null)
            {
                _closeButton.Dispose();
                _closeButton = null;
            }

            if (_pageTitle is not null)
            {
                _pageTitle.Dispose();
                _pageTitle = null;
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
        }
    }
}
