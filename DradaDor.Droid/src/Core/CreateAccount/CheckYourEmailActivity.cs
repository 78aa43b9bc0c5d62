/*
 * Shows the screen that follows account creation: a welcome title built from the view model's
 * first name, a fixed subtitle, and a button that runs the view model's LetsStartCommand. Controls
 * are looked up once and given their fixed texts. The title is refilled both on UpdateBindings and
 * whenever FirstName changes.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Localization;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.CreateAccount;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CheckYourEmailActivity : ActivityBase<CheckYourEmailViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_createAccount_checkYourEmail;

        private TextView _welcomeTextView;
        private TextView _checkInboxTextView;
        private Button _letsStartButton;

        public CheckYourEmailActivity()
        {
        }

        public CheckYourEmailActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();
            _welcomeTextView = FindViewById<TextView>(Resource.Id.checkYourEmailActivitity_tv_welcome);
            _checkInboxTextView = FindViewById<TextView>(Resource.Id.checkYourEmailActivitity_tv_check_inbox);
            _letsStartButton = FindViewById<Button>(Resource.Id.checkYourEmailActivitity_btn_lets_start);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            // Each control is checked for null because FindViewById returns null when the id is
            // absent from the inflated layout.
            if (_checkInboxTextView != null)
            {
                _checkInboxTextView.Text = Strings.Account_Created_Welcome_Subtitle_Text;
            }

            if (_letsStartButton != null)
            {
                _letsStartButton.Text = Strings.Account_Created_Lets_Start_Button_Text;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_letsStartButton != null)
            {
                _letsStartButton.Click += LetsStartButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_letsStartButton != null)
            {
                _letsStartButton.Click -= LetsStartButtonOnClick;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            if (propertyName == nameof(ViewModel.FirstName))
            {
                SetWelcomeLabel();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetWelcomeLabel();
        }

        private void SetWelcomeLabel()
        {
            // The format string's placeholder is filled with FirstName; nothing is written until
            // both the view and the view model exist, so any earlier text stays in place.
            if (_welcomeTextView != null && ViewModel != null)
            {
                _welcomeTextView.Text = string.Format(Strings.Account_Created_Welcome_Title_Text, ViewModel.FirstName);
            }
        }

        private void LetsStartButtonOnClick(object sender, EventArgs e)
        {
            // The null-conditional chain stops before FireAndForgetSafeAsync when ViewModel or the
            // command is null, so ViewModel.ErrorHandler is read only when a ViewModel exists.
            // Errors from the command go to that handler instead of being awaited here.
            ViewModel?.LetsStartCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }
    }
}
