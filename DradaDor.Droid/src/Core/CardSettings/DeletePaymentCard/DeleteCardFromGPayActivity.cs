/*
 * Shows the progress and result of deleting a payment card by copying view-model properties into
 * its views. FindControls looks up the views once. OnViewModelPropertyChanged then sends each
 * changed property to one place: a text update, the loader and check-mark toggle in
 * UpdateDeletionCompleted, or SetErrorView. SetErrorView chooses a single error kind, attaches one
 * DigitalCardErrorFragment to the error container and hands it Retry. The close button runs the
 * view model's close command, and Cleanup drops the view references after the base cleanup has
 * run.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Com.Airbnb.Lottie;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.DeletePaymentCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Core.CardSettings.DeletePaymentCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeleteCardFromGPayActivity : ActivityBaseWithRetry<DeleteCardFromGPayViewModel>
    {
        private AppCompatImageButton _closeButton;

        private TextView _titleTextView;
        private TextView _messageTextView;
        private TextView _detailMessageTextView;
        private ImageView _checkImageView;

        private LottieAnimationView _loaderAnimationView;

        private DigitalCardErrorFragment _digitalCardErrorFragment;

        protected override int LayoutId => Resource.Layout.ActivityDeleteCardFromGPay;

        protected override int? LoaderAnimationId => Resource.Id.loaderAnimationView;

        /// <summary>
        /// This is the same container id that SetErrorView later places the error fragment into.
        /// </summary>
        protected override int? ErrorViewId => Resource.Id.serviceErrorFragment;

        protected override void FindControls()
        {
            base.FindControls();

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.closeButton);

            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _messageTextView = FindViewById<TextView>(Resource.Id.messageTextView);
            _detailMessageTextView = FindViewById<TextView>(Resource.Id.detailMessageTextView);
            _checkImageView = FindViewById<ImageView>(Resource.Id.checkView);

            _loaderAnimationView = FindViewById<LottieAnimationView>(Resource.Id.loaderAnimationView);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            // Base handling runs first. The switch then updates only the view tied to the changed
            // property and ignores any other property name.
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.Title):
                    // The null checks let a property change that arrives before FindControls, or
                    // after Cleanup has nulled the fields, pass without touching a view.
                    if (_titleTextView != null)
                    {
                        _titleTextView.Text = ViewModel?.Title;
                    }
                    break;

                case nameof(ViewModel.Message):
                    if (_messageTextView != null)
                    {
                        _messageTextView.Text = ViewModel?.Message;
                    }
                    break;

                case nameof(ViewModel.DetailMessage):
                    if (_detailMessageTextView != null)
                    {
                        _detailMessageTextView.Text = ViewModel?.DetailMessage;
                    }
                    break;

                case nameof(ViewModel.DeletionCompleted):
                    UpdateDeletionCompleted();
                    break;

                // A change to the digital-card error rebuilds the error view, but SetErrorView
                // still gives priority to a service error if one is also set.
                case nameof(ViewModel.DigitalCardErrorKind):
                    SetErrorView();
                    break;
            }
        }


        /// <summary>
        /// Shows the loader and the check mark as opposites. When DeletionCompleted is true, the
        /// loader is hidden and the check is shown. When it is false, or the view model is null,
        /// the loader is shown and the check is hidden.
        /// </summary>
        private void UpdateDeletionCompleted()
        {
            // Comparing with true treats a null view model the same as a deletion that has not
            // finished.
            bool deletionCompleted = ViewModel?.DeletionCompleted == true;

            if (_loaderAnimationView != null)
            {
                _loaderAnimationView.Visibility = deletionCompleted ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
            }

            if (_checkImageView != null)
            {
                _checkImageView.Visibility = deletionCompleted ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            }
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

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // Starts the close command without awaiting it and hands any failure to the view
            // model's error handler, with the method name passed as the caller name.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand.ExecuteAsync(),
                                             ViewModel.ErrorHandler,
                                             default,
                                             nameof(CloseButtonOnClick));
        }

        /// <summary>
        /// Shows at most one error, and a service error wins over a digital-card error. For
        /// example, if both ServiceErrorKind and DigitalCardErrorKind are set, the fragment gets
        /// ErrorKind.Service with the integer value of the service enum as its code. If both are
        /// None, the method returns without changing any view.
        /// </summary>
        protected override void SetErrorView()
        {
            ErrorKind errorKind = ErrorKind.None;
            int errorCode = 0;

            if (ViewModel?.ServiceErrorKind != ServiceErrorKind.None)
            {
                errorKind = ErrorKind.Service;

                if (ViewModel?.ServiceErrorKind is not null)
                {
                    errorCode = (int)ViewModel.ServiceErrorKind;
                }
            }

            else if (ViewModel?.DigitalCardErrorKind != DigitalCardErrorKind.None)
            {
                errorKind = ErrorKind.DigitalCard;

                if (ViewModel?.DigitalCardErrorKind is not null)
                {
                    errorCode = (int)ViewModel.DigitalCardErrorKind;
                }
            }

            if (errorKind == ErrorKind.None)
            {
                return;
            }

            KeyboardHelper.HideSoftKeyboard(this);

            // The fragment is attached once per activity instance. After the activity is
            // recreated, the fragment already registered under ServiceErrorFragmentTag is reused,
            // so no second one is added.
            if (_digitalCardErrorFragment == null)
            {
                _digitalCardErrorFragment = (DigitalCardErrorFragment)SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) ?? new DigitalCardErrorFragment();
                // CommitAllowingStateLoss lets the transaction go through even after the activity
                // state has been saved, where a plain Commit would throw.
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.serviceErrorFragment, _digitalCardErrorFragment, ServiceErrorFragmentTag).CommitAllowingStateLoss();
            }

            // Initialize runs on every call, so a later error replaces the kind and code shown by
            // an existing fragment. Retry is passed as its retry callback.
            _digitalCardErrorFragment.Initialize(errorKind, errorCode, Retry);

            ShowErrorView();
        }

        /// <summary>
        /// This screen's intent parameters go through the card parameter reader and writer types.
        /// The writer factory ignores the target activity type.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new CardParameterBaseReader(intent);
        }
        protected override IParameterWriter GetParameterWriterFor(Type activity, Android.Content.Intent intent)
        {
            return new CardParameterBaseWriter(intent);
        }

        /// <summary>
        /// Runs the base cleanup first and then drops the view and fragment references. The check
        /// image's resource is reset and the loader's animation is cleared before those two fields
        /// are nulled.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _closeButton = null;

            _digitalCardErrorFragment = null;

            _messageTextView = null;

            _detailMessageTextView = null;

            _titleTextView = null;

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
    }
}
