/*
 * Shows the result of a deep-link flow. Once the view model sets ShouldLoadPage to true, the
 * toolbar title is set and an ActionFragment is built from the view model's response type and
 * messages, then placed in the container. The fragment's main button runs
 * MainInteractionAsyncCommand, and the close button and the back key run CloseAsyncCommand; none
 * of these commands is awaited. Each new fragment replaces the previous one, and the click handler
 * moves from the old fragment to the new one, so only the fragment on screen is wired.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using System;
using DradaDor.Base.Utilities;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.DeepLinking
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeepLinkingResponseActivity : ActivityBase<DeepLinkingResponseViewModel>
    {
        /// <summary>
        /// Tag for the response fragment; Replace with this tag keeps one fragment in the
        /// container.
        /// </summary>
        private const string DeepLinkingResponseTag = "DeepLinkingResponseTag";

        private TextView _titleTextView;
        private AppCompatImageButton _closeButton;

        /// <summary>
        /// Null until the view model first asks for the page to load; it is created in
        /// SetupFragmentAccordingToState.
        /// </summary>
        private ActionFragment _actionFragment;
        
        protected override int LayoutId => Resource.Layout.activity_deeplinking_response;

        protected override int? LoaderAnimationId => Resource.Id.loader_animation;

        public DeepLinkingResponseActivity()
        {
        }

        public DeepLinkingResponseActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.topBar);

            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.topBar_title);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.topBar_closeButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            _closeButton?.SetImageResource(Resource.Drawable.ic_close);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // The when clause means only a change to true loads the page. A change to false is
                // ignored, and the page is rebuilt each time the property is raised as true.
                case nameof(ViewModel.ShouldLoadPage) when ViewModel.ShouldLoadPage:
                    SetTitle(ViewModel.PageTitle);
                    SetupFragmentAccordingToState();
                    break;
            }
        }

        private void SetTitle(string title)
        {
            // A null or empty title keeps the text already shown.
            if (_titleTextView != null && !string.IsNullOrEmpty(title))
            {
                _titleTextView.Text = title;
            }
        }

        private void SetupFragmentAccordingToState()
        {
            // The old fragment is unhooked first, so a replaced fragment no longer runs the main
            // command.
            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentMainButtonClicked;
            }

            // With no view model, the response type defaults to Success.
            _actionFragment = GetFragmentForState(ViewModel?.DeepLinkingResponse ?? DeepLinkingResponseMessageType.Success);
            _actionFragment.OnMainButtonClicked += ActionFragmentMainButtonClicked;

            // The ?. guards only the manager; CommitAllowingStateLoss lets the replace run even
            // after the activity state was saved.
            SupportFragmentManager?.BeginTransaction()
                                   .Replace(Resource.Id.deepLinkingResponseFragmentContainer, _actionFragment, DeepLinkingResponseTag)
                                   .CommitAllowingStateLoss();
        }

        private ActionFragment GetFragmentForState(DeepLinkingResponseMessageType responseMessageType)
        {
            // Success gets the success image, and every other response type gets the error image.
            // Both branches use the view model's main, description and button texts, null as the
            // fifth argument and CenterCrop scaling.
            var deepLinkingResponseFragment = responseMessageType switch {
                DeepLinkingResponseMessageType.Success => new ActionFragment(Resource.Drawable.deep_linking_success,
                                                                             ViewModel?.MainMessage,
                                                                             ViewModel?.DescriptionMessage,
                                                                             ViewModel?.ButtonText,
                                                                             null,
                                                                             ImageView.ScaleType.CenterCrop),
                _ => _actionFragment = new ActionFragment(Resource.Drawable.oops_error_card_rejected,
                                                                             ViewModel?.MainMessage,
                                                                             ViewModel?.DescriptionMessage,
                                                                             ViewModel?.ButtonText,
                                                                             null,
                                                                             ImageView.ScaleType.CenterCrop)
            };

            return deepLinkingResponseFragment;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }

            // The fragment is created on a view model change, so if events are subscribed before
            // that it is still null and its main button click is hooked up when it is created.
            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked += ActionFragmentMainButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }

            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentMainButtonClicked;
            }
        }

        private void ActionFragmentMainButtonClicked(object sender, EventArgs e)
        {
            // Not awaited; the view model's error handler is passed along with the command.
            ViewModel?.MainInteractionAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed is not called, so back behaves like the close button and hands
            // closing to the view model.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Reads the response-format extras that DeepLinkingResponseParameterWriter produces in
            // the other deep-linking screens.
            return new DeepLinkingResponseParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Any screen started from here receives parameters in the deep-linking format,
            // whatever the target activity type.
            return new DeepLinkingParameterWriter(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            _titleTextView?.Dispose();
            _titleTextView = null;

            _closeButton?.Dispose();
            _closeButton = null;

            // The fragment is disposed and nulled, so a later SetupFragmentAccordingToState has no
            // old fragment to unhook.
            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
