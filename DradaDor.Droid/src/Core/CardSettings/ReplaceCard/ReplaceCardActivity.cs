/*
 * Shows the card replacement screen as a toolbar plus one ActionFragment, chosen from the view
 * model's PageState and placed in the action container. A Success state shows a success fragment,
 * and any other state shows a confirmation fragment with a Confirm button. The close button runs
 * CancelCommand and Confirm runs SubmitCommand, each fire-and-forget with the view model's
 * ErrorHandler. The fragment is rebuilt on UpdateBindings and on every PageState change. Each
 * rebuild makes a new fragment and calls SubscribeToViewEvents, so the new confirmation fragment's
 * button gets a handler. Cleanup disposes the views and fragments and nulls their fields.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Content;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.CardSettings.ReplaceCard;
using Android.Widget;
using Android.Views;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Core.Parameters;
using AndroidX.Fragment.App;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardSettings.ReplaceCard
{
    [Activity(ScreenOrientation =ScreenOrientation.Portrait)]
    public class ReplaceCardActivity : ActivityBaseWithRetry<ReplaceCardViewModel>
    {
        /// <summary>
        /// Passed to Replace, so the container's current fragment always carries this tag.
        /// </summary>
        private const string ReplaceCardFragmentTag = "ReplaceCardFragmentTag";
        protected override int LayoutId => Resource.Layout.activity_replace_card;
        protected override int? ErrorViewId => Resource.Id.replace_card_error_view;
        protected override int? LoaderAnimationId => Resource.Id.replace_card_loader_animation;

        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;

        /// <summary>
        /// Points at whichever fragment was placed last, which is the same object as one of the two
        /// state-specific fields below.
        /// </summary>
        private ActionFragment _actionFragment;
        private ActionFragment _confirmationRequestFragment;
        private ActionFragment _successActionFragment;

        public ReplaceCardActivity()
        {
        }

        public ReplaceCardActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // If the toolbar is missing, both fields stay null and the null checks in later
            // methods skip the title and the close handler.
            if (FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.replace_card_toolbar) is { } toolbar)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.titleBarCloseButton);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.titleBarTitleTextView);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            SetupTitleBar();
        }

        /// <summary>
        /// Called from both SetupControls and UpdateBindings, and does nothing when no title view
        /// was found.
        /// </summary>
        private void SetupTitleBar()
        {
            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Card_Replacement;
            }
        }

        /// <summary>
        /// The confirmation fragment exists only after GetFragmentForState has built one, which is
        /// why SetupFragmentAccordingToState calls this method again after each rebuild.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonTouchUpInside;
            }

            if (_confirmationRequestFragment != null)
            {
                _confirmationRequestFragment.OnMainButtonClicked += ConfirmButtonPressed;
            }
            
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetupTitleBar();
            SetupFragmentAccordingToState();
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent) => new CardSettingsParameterReader(intent);

        /// <summary>
        /// Only PageState changes rebuild the fragment; the base handles every other property.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.PageState))
            {
                SetupFragmentAccordingToState();
            }
        }

        /// <summary>
        /// The null-conditional chain skips the whole call, including FireAndForgetSafeAsync, when
        /// ViewModel or CancelCommand is null.
        /// </summary>
        private void OnCloseButtonTouchUpInside(object sender, EventArgs e)
        {
            ViewModel?.CancelCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Handlers are removed before the base runs, which reverses the order used in
        /// SubscribeToViewEvents.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonTouchUpInside;
            }

            if (_confirmationRequestFragment != null)
            {
                _confirmationRequestFragment.OnMainButtonClicked -= ConfirmButtonPressed;
            }

            base.UnsubscribeFromViewEvents();
        }

        private void ConfirmButtonPressed(object sender, EventArgs e)
        {
            ViewModel?.SubmitCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// A null ViewModel falls back to PreConfirmation, so the confirmation fragment is shown.
        /// CommitAllowingStateLoss does not throw when the activity state has already been saved;
        /// in that case the transaction can be lost on restore.
        /// </summary>
        private void SetupFragmentAccordingToState()
        {
            _actionFragment = GetFragmentForState(ViewModel?.PageState ?? ReplaceCardPageState.PreConfirmation);
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.card_replace_card_action_container, _actionFragment, ReplaceCardFragmentTag)
                .CommitAllowingStateLoss();
            SubscribeToViewEvents();
        }

        /// <summary>
        /// The assignment inside each branch stores the new instance in its state-specific field
        /// and also returns it. For example, Success gives the success icon with no main button,
        /// and PreConfirmation or any other state gives the confirmation image with a Confirm
        /// button.
        /// </summary>
        private ActionFragment GetFragmentForState(ReplaceCardPageState pageState)
        {
            return pageState == ReplaceCardPageState.Success
                ? _successActionFragment = new ActionFragment(
                    imageResourceId: Resource.Drawable.success_icon,
                    title: Strings.Request_Successfully_Registred,
                    subtitle: Strings.Confirmation_Email_Sent)
                : _confirmationRequestFragment = new ActionFragment(
                    imageResourceId: Resource.Drawable.card_replace_request_confirmation_image,
                    title: Strings.Replace_Card_Confirmation,
                    subtitle: Strings.Replace_Card_Information,
                    mainButtonText: Strings.Confirm);
        }

        /// <summary>
        /// Fields are nulled after disposal so later null checks skip them.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            
            _closeButton?.Dispose();
            _closeButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _successActionFragment?.Dispose();
            _successActionFragment = null;

            _confirmationRequestFragment?.Dispose();
            _confirmationRequestFragment = null;

            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
