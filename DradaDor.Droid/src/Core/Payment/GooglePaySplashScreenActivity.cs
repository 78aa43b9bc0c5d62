/*
 * Shows an introductory screen before Google Pay, filling the title, description and continue
 * button with localized strings. Close and hardware back both run the view model's
 * CancelAsyncCommand, and the continue button runs ContinueAsyncCommand. Neither command is
 * awaited; each task goes to FireAndForgetSafeAsync with the view model's ErrorHandler.
 * ActivityBase calls the overridden hooks: FindControls looks up the views, SetupControls sets the
 * texts, the subscribe and unsubscribe pair attaches and detaches the two click handlers, Cleanup
 * drops the references, and incoming intent parameters are read through CardParameterReader.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Core.Modules.Payment.GooglePay;
using Button = Android.Widget.Button;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class GooglePaySplashScreenActivity : ActivityBase<GooglePaySplashScreenViewModel>
    {
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;
        private TextView _descriptionTextView;
        private Button _continueButton;

        protected override int LayoutId => Resource.Layout.activity_googlepay_splashscreen;

        /// <summary>
        /// This gives ActivityBase the id of the loader animation view in this layout.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.loader_animation;

        public GooglePaySplashScreenActivity()
        {
        }

        public GooglePaySplashScreenActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.descriptionTextView);
            _continueButton = FindViewById<Button>(Resource.Id.continueButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // Each view is null-checked because FindViewById yields null when the layout lacks the
            // id, and a missing view is then just left unset.
            if (_descriptionTextView is not null)
            {
                _descriptionTextView.Text = global::DradaDor.Localization.Strings.Google_Pay_SplashScreen_Text;
            }

            if (_titleTextView is not null)
            {
                _titleTextView.Text = global::DradaDor.Localization.Strings.Google_Pay_SplashScreen_Page_Title;
            }

            if (_continueButton is not null)
            {
                _continueButton.Text = global::DradaDor.Localization.Strings.Google_Pay_SplashScreen_Continue_Button;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton is not null)
                _closeButton.Click += OnCloseButtonClick;
            
            if (_continueButton is not null)
                _continueButton.Click += OnContinueButtonClick;
        }

        /// <summary>
        /// This mirrors SubscribeToViewEvents with the same null checks, so each handler added
        /// there is removed here.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton is not null)
                _closeButton.Click -= OnCloseButtonClick;
            
            if (_continueButton is not null)
                _continueButton.Click -= OnContinueButtonClick;
        }

        private void OnCloseButtonClick(object? sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Back is routed to the cancel command instead of the default finish, matching the close
        /// button.
        /// </summary>
        public override void OnBackPressed()
        {
            Close();
        }

        private void Close()
        {
            // The null-conditional chain short-circuits as a whole, so with a null ViewModel or a
            // null command neither ExecuteAsync nor FireAndForgetSafeAsync is called.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnContinueButtonClick(object? sender, EventArgs e)
        {
            Continue();
        }

        private void Continue()
        {
            // This uses the same fire-and-forget pattern as Close but runs ContinueAsyncCommand.
            ViewModel?.ContinueAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // The view references are dropped so that a torn-down layout is not reached again
            // through these fields.
            _closeButton = null;
            _continueButton = null;
            _titleTextView = null;
            _descriptionTextView = null;
        }

        /// <summary>
        /// Intent extras for this screen are parsed with CardParameterReader.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(global::Android.Content.Intent intent)
            => new CardParameterReader(intent);
    }
}
