/*
 * Shows a confirmation screen for deleting a payment card and passes the user's confirm or close
 * choice to the view model. Views are looked up once in FindControls, then filled whenever the
 * view model reports that the matching property changed. Click handlers are attached in
 * SubscribeToViewEvents and removed in UnsubscribeFromViewEvents. When the view model holds a
 * service or digital-card error, an error fragment is placed into the error container and shown
 * with a retry action. Cleanup drops every cached view and the fragment reference.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;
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
    public class DeletePaymentCardActivity : ActivityBaseWithRetry<DeletePaymentCardViewModel>
    {
        #region UI elements

        private TextView _titleText;

        private TextView _deleteMessageTextView;

        private TextView _deleteDescriptionTextView;

        private AppCompatButton _confirmButton;

        private AppCompatImageButton _closeButton;

        private DigitalCardErrorFragment _digitalCardErrorFragment;

        #endregion

        protected override int LayoutId => Resource.Layout.card_settings_delete_card_activity;

        protected override int? LoaderAnimationId => Resource.Id.activity_card_settings_delete_card_loader;

        /// <summary>
        /// The error fragment in SetErrorView is placed into this same container id, so the error
        /// view this property names is the one that hosts the fragment.
        /// </summary>
        protected override int? ErrorViewId => Resource.Id.activity_card_settings_delete_card_error_controller;

        #region Init

        /// <summary>
        /// The base runs first, then each view is cached. FindViewById returns null when the layout
        /// has no view with that id, which is why every later use checks the field for null.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            _titleText = FindViewById<TextView>(Resource.Id.activity_card_settings_delete_card_title);
            _deleteMessageTextView = FindViewById<TextView>(Resource.Id.activity_card_settings_delete_card_delete_title);
            _deleteDescriptionTextView = FindViewById<TextView>(Resource.Id.activity_card_settings_delete_card_description);
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.activity_card_settings_delete_card_confirm_button);

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.activity_card_settings_delete_card_close_button);
        }

        /// <summary>
        /// Each case copies one view-model property into its view. A null view skips the update,
        /// and a null view model writes null text. Property names not listed here get only the base
        /// handling.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(DeletePaymentCardViewModel.DeleteTitleText):

                    if (_titleText == null)
                        break;

                    _titleText.Text = ViewModel?.DeleteTitleText;
                    break;

                case nameof(DeletePaymentCardViewModel.DeleteMessageText):

                    if (_deleteMessageTextView == null)
                        break;

                    _deleteMessageTextView.Text = ViewModel?.DeleteMessageText;
                    break;

                case nameof(DeletePaymentCardViewModel.DeleteDescriptionText):

                    if (_deleteDescriptionTextView == null)
                        break;

                    _deleteDescriptionTextView.Text = ViewModel?.DeleteDescriptionText;
                    break;

                case nameof(DeletePaymentCardViewModel.ConfirmText):

                    if (_confirmButton == null)
                        break;

                    _confirmButton.Text = ViewModel?.ConfirmText;
                    break;

                // A change in the digital-card error reruns the whole error selection, so a
                // pending service error is still reported first.
                case nameof(DeletePaymentCardViewModel.DigitalCardErrorKind):

                    SetErrorView();
                    break;
            }
        }

        /// <summary>
        /// Every handler added here has a matching removal in UnsubscribeFromViewEvents. A handler
        /// added without that removal would stay attached to the button.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_confirmButton != null)
                _confirmButton.Click += ConfirmButtonOnClick;

            if (_closeButton != null)
                _closeButton.Click += CloseButtonOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_confirmButton != null)
                _confirmButton.Click -= ConfirmButtonOnClick;

            if (_closeButton != null)
                _closeButton.Click -= CloseButtonOnClick;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// The delete command is started without awaiting it. Its task goes to
        /// FireAndForgetSafeAsync together with the view model's error handler, so the click
        /// returns at once and failures are left to that handler.
        /// </summary>
        private void ConfirmButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel == null)
                return;

            var task = ViewModel.DeleteAsyncCommand.ExecuteAsync();
            task.FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// This works like the confirm handler but runs the close command. Nothing happens if the
        /// view model is not set.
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
        /// Service errors take precedence over digital-card errors. For example, with
        /// ServiceErrorKind cast to 3 and a digital-card error also set, the fragment gets
        /// ErrorKind.ServiceError and code 3. With neither set, the method returns before hiding
        /// the keyboard or touching any view.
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
                errorCode = (int) ViewModel.DigitalCardErrorKind;
            }
            else
                return;

            KeyboardHelper.HideSoftKeyboard(this);

            // The fragment is resolved only while the field is null. FindFragmentByTag picks up an
            // instance the fragment manager already holds, such as one restored after recreation,
            // so a second copy is not added. CommitAllowingStateLoss lets the replace run even
            // after the activity state was saved, though the change may then not survive a later
            // restore.
            if (_digitalCardErrorFragment == null)
            {
                _digitalCardErrorFragment =
                    (DigitalCardErrorFragment) SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) ??
                    new DigitalCardErrorFragment();

                SupportFragmentManager.BeginTransaction()
                        .Replace(Resource.Id.activity_card_settings_delete_card_error_controller, _digitalCardErrorFragment, ServiceErrorFragmentTag)
                        .CommitAllowingStateLoss();
            }

            // Initialize runs on every call, so a reused fragment shows the latest error kind and
            // code. Retry is the action the fragment is given.
            _digitalCardErrorFragment.Initialize(error, errorCode, Retry);

            ShowErrorView();
        }

        #endregion

        #region ActivityBase implementation

        protected override IParameterReader GetParameterReaderFor(Intent intent)
            => new CardParameterBaseReader(intent);

        /// <summary>
        /// The writer is chosen by the target activity type. IntroductivePageActivity gets its own
        /// writer, and every other target gets the card writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(IntroductivePageActivity))
                return new IntroductivePageParameterWriter(intent);

            return new CardParameterBaseWriter(intent);
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// The base cleanup runs first, then all six view and fragment references are released so
        /// the activity no longer keeps them reachable.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleText = null;
            _deleteMessageTextView = null;
            _deleteDescriptionTextView = null;
            _confirmButton = null;
            _closeButton = null;
            _digitalCardErrorFragment = null;
        }

        #endregion
    }
}
