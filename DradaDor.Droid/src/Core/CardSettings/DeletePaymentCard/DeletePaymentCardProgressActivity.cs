/*
 * Shows the progress of a payment-card deletion. Title and messages are copied from the view model
 * as they change, and a loader animation is swapped for a check image once the view model reports
 * the deletion as completed. The close button is the only input, and it starts the view model's
 * close command without awaiting it. Service and digital-card errors appear in an error fragment
 * with a retry action. Cleanup clears the image and animation before dropping their references.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;
using Com.Airbnb.Lottie;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.DeletePaymentCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.IntroductivePage;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardSettings.DeletePaymentCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeletePaymentCardProgressActivity : ActivityBaseWithRetry<DeletePaymentCardProgressViewModel>
    {
        #region UI elements

        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;
        private TextView _messageTextView;
        private TextView _detailMessageTextView;
        private ImageView _checkImageView;
        private LottieAnimationView _loaderAnimationView;

        private DigitalCardErrorFragment _digitalCardErrorFragment;

        #endregion

        protected override int LayoutId => Resource.Layout.card_settings_delete_progress_activity;

        /// <summary>
        /// SetErrorView places the error fragment into this same container id.
        /// </summary>
        protected override int? ErrorViewId => Resource.Id.activity_card_settings_delete_card_error_controller;

        #region Init

        /// <summary>
        /// The base runs first, then the views are cached. Any id missing from the layout leaves
        /// its field null, and every later use checks for that.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.activity_card_settings_delete_progress_close_button);
            _titleTextView = FindViewById<TextView>(Resource.Id.activity_card_settings_delete_progress_title);
            _messageTextView = FindViewById<TextView>(Resource.Id.activity_card_settings_delete_progress_message);
            _detailMessageTextView = FindViewById<TextView>(Resource.Id.activity_card_settings_delete_progress_detail_message);
            _checkImageView = FindViewById<ImageView>(Resource.Id.activity_card_settings_delete_progress_check_image);
            _loaderAnimationView = FindViewById<LottieAnimationView>(Resource.Id.activity_card_settings_delete_progress_loader);
        }

        /// <summary>
        /// Text properties go straight to their views, and a null view skips the update.
        /// DeletionCompleted and DigitalCardErrorKind are routed to helpers because each affects
        /// more than one view.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(DeletePaymentCardProgressViewModel.Title):

                    if (_titleTextView == null)
                        break;
                    _titleTextView.Text = ViewModel?.Title;
                    break;

                case nameof(DeletePaymentCardProgressViewModel.Message):

                    if (_messageTextView == null)
                        break;

                    _messageTextView.Text = ViewModel?.Message;
                    break;

                case nameof(DeletePaymentCardProgressViewModel.DetailMessage):

                    if (_detailMessageTextView == null)
                        break;

                    _detailMessageTextView.Text = ViewModel?.DetailMessage;
                    break;

                case nameof(DeletePaymentCardProgressViewModel.DeletionCompleted):

                    UpdateDeletionCompleted();
                    break;

                case nameof(DeletePaymentCardProgressViewModel.DigitalCardErrorKind):

                    SetErrorView();
                    break;
            }
        }

        /// <summary>
        /// With no view model, the flag counts as false, so the loader stays visible and the check
        /// stays hidden. When the flag is true, the loader becomes Gone and the check Visible. Gone
        /// rather than Invisible means the hidden view takes no layout space.
        /// </summary>
        private void UpdateDeletionCompleted()
        {
            var deletionCompleted = ViewModel?.DeletionCompleted ?? false;

            if (_loaderAnimationView != null)
                _loaderAnimationView.Visibility = deletionCompleted ? ViewStates.Gone : ViewStates.Visible;

            if (_checkImageView != null)
                _checkImageView.Visibility = deletionCompleted ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// The close handler added here is removed in UnsubscribeFromViewEvents. The two methods
        /// must stay paired.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
                _closeButton.Click += CloseButtonOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
                _closeButton.Click -= CloseButtonOnClick;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// The close command is started without awaiting it. Its task and the view model's error
        /// handler go to FireAndForgetSafeAsync, so the click returns at once.
        /// </summary>
        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel == null)
                return;

            var task = ViewModel.CloseAsyncCommand.ExecuteAsync();
            task.FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        #endregion

        #region Error handling

        /// <summary>
        /// As on the confirmation screen, a non-zero ServiceErrorKind is reported even when a
        /// digital-card error is also set. When neither is set, nothing is shown.
        /// </summary>
        protected override void SetErrorView()
        {
            var error = ErrorKind.None;
            var errorCode = 0;
            if (ViewModel.ServiceErrorKind != 0)
            {
                error = ErrorKind.ServiceError;
                errorCode = (int)ViewModel.ServiceErrorKind;
            }
            else if (ViewModel.DigitalCardErrorKind != DigitalCardErrorKind.None)
            {
                error = ErrorKind.DigitalCardError;
                errorCode = (int)ViewModel.DigitalCardErrorKind;
            }
            else return;

            KeyboardHelper.HideSoftKeyboard(this);

            // The fragment is resolved by tag or created only while the field is null, so a
            // fragment the manager already holds is reused rather than duplicated.
            // CommitAllowingStateLoss lets the replace run after the state was saved, at the risk
            // that the change is not restored.
            if (_digitalCardErrorFragment == null)
            {
                _digitalCardErrorFragment =
                    (DigitalCardErrorFragment)SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) ??
                    new DigitalCardErrorFragment();

                SupportFragmentManager.BeginTransaction()
                        .Replace(Resource.Id.activity_card_settings_delete_card_error_controller, _digitalCardErrorFragment, ServiceErrorFragmentTag)
                        .CommitAllowingStateLoss();
            }

            // Initialize runs on every call so a reused fragment shows the current error and code,
            // with Retry as its action.
            _digitalCardErrorFragment.Initialize(error, errorCode, Retry);

            ShowErrorView();
        }

        #endregion

        #region ActivityBase implementation

        /// <summary>
        /// Only a parameter reader is supplied here. It reads the launching intent with the card
        /// reader.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent)
            => new CardParameterBaseReader(intent);
        #endregion

        #region IDisposable

        /// <summary>
        /// After the base cleanup, SetImageResource(0) clears the check image's drawable and
        /// ClearAnimation cancels any view animation on the loader. Only then are those references
        /// set to null.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _closeButton = null;
            _messageTextView = null;
            _detailMessageTextView = null;

            if (_checkImageView != null)
            {
                _checkImageView.SetImageResource(0);
                _checkImageView = null;
            }

            if (_loaderAnimationView != null)
            {
                _loaderAnimationView.ClearAnimation();
                _loaderAnimationView = null;
            }
        }

        #endregion
    }
}
