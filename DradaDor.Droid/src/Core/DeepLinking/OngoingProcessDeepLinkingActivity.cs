/*
 * Shows a waiting screen while a deep-link request is processed. A fixed ActionFragment with a
 * loading image, a greeting and a processing message fills the container, and the title is a fixed
 * string. The screen has no result logic of its own: the view model decides where to go next.
 * GetParameterWriterFor picks the parameter format by target, using the deep-linking format for
 * ChoosePasswordActivity and the response format for every other activity. Close and back both run
 * the view model's close command.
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
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using System;
using DradaDor.Base.Utilities;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.DeepLinking
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class OngoingProcessDeepLinkingActivity : ActivityBaseWithRetry<OngoingProcessDeepLinkingViewModel>
    {
        private const string OngoingProcessDeepLinkingFragmentTag = "OngoingProcessDeepLinkingFragmentTag";

        private ActionFragment _actionFragment;

        private View _ongoingProcessView;
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;

        public const string UrlExtra = "UrlExtra";
        public const string ResponseExtra = "ResponseExtra";
        public const string TypeExtra = "TypeExtra";
        
        protected override int LayoutId => Resource.Layout.activity_progress_deep_linking;

        protected override int? ErrorViewId => Resource.Id.error_view;

        protected override int? LoaderAnimationId => Resource.Id.loader_animation;

        public OngoingProcessDeepLinkingActivity()
        {
        }

        public OngoingProcessDeepLinkingActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // This layout uses the ids toolbar, close_button and title; if the toolbar is missing,
            // the close button and title stay null and are skipped later.
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.close_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.title);
            }

            _ongoingProcessView = FindViewById<View>(Resource.Id.ongoingProcessContainerLayout);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.My_Veltalix;
            }
            
            // The fragment does not depend on the view model, so it is set up together with the
            // controls.
            SetupFragment();
        }

        private void SetupFragment()
        {
            // Uses the three-argument form, unlike DeepLinkingResponseActivity, which also passes
            // button text, a null argument and a scale type.
            _actionFragment = new ActionFragment(Resource.Drawable.deeplink_progress_loading,
                                                 Strings.Welcome_Back,
                                                 Strings.Processing_Your_Request);

            // Each call creates a new fragment; Replace under the tag swaps out any earlier one
            // instead of stacking them.
            SupportFragmentManager?.BeginTransaction()
                                   .Replace(Resource.Id.ongoingProcessContainerLayout, _actionFragment, OngoingProcessDeepLinkingFragmentTag)
                                   .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        public override void OnBackPressed()
        {
            // Back does not call the base, so it never finishes the activity directly; the view
            // model's close command handles it.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new DeepLinkingParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Example: a ChoosePasswordActivity target gets DeepLinkingParameterWriter, matching
            // that activity's DeepLinkingParameterReader; DeepLinkingResponseActivity or any other
            // type gets DeepLinkingResponseParameterWriter.
            var isOnboardingFlow = activity == typeof(ChoosePasswordActivity);

            return isOnboardingFlow ? new DeepLinkingParameterWriter(intent)
                                    : new DeepLinkingResponseParameterWriter(intent);
        }

        protected override void Cleanup()
        {
            // Views and the fragment are released after the base cleanup; nulling them turns any
            // later ?. call on them into a no-op.
            base.Cleanup();

            _closeButton?.Dispose();
            _closeButton = null;
            
            _titleTextView?.Dispose();
            _titleTextView = null;

            _ongoingProcessView?.Dispose();
            _ongoingProcessView = null;

            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
