/*
 * Shows a portrait welcome page for Veltalix Pay, with a localized title, description and continue
 * label, and passes the user's choices to the view model. The close button and the back key both
 * run the view model's CancelAsyncCommand, and the continue button runs ContinueAsyncCommand. Each
 * command is fired without awaiting, and failures go to the view model's error handler. Only
 * navigation to the terms and conditions activity receives a parameter writer.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using System;
using AndroidX.AppCompat.Content.Res;
using Android.Graphics;
using Android.Widget;

namespace DradaDor.Droid.Core.Payment
{
    /// <summary>
    /// Represents the Veltalix Pay Activity.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VeltalixPayActivity : ActivityBase<VeltalixPayViewModel>
    {
        #region Fields

        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;
        private TextView _descriptionTextView;
        private Button _continueButton;

        #endregion // Fields

        #region Properties

        protected override int LayoutId => Resource.Layout.VeltalixPayView;

        #endregion

        #region Constructors

        public VeltalixPayActivity() { }

        public VeltalixPayActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        #endregion

        #region Methods

        #region Base Methods

        /// <inheritdoc />
        protected override void FindControls()
        {
            base.FindControls();
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.CloseImageButton);
            _titleTextView = FindViewById<TextView>(Resource.Id.TitleTextView);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.DescriptionTextView);
            _continueButton = FindViewById<Button>(Resource.Id.ContinueButton);
        }

        /// <inheritdoc />
        protected override void SetupControls()
        {
            base.SetupControls();

            // The texts come from the Strings resource class, not the layout, and each is applied
            // only if its view was found.
            if (_descriptionTextView != null)
            {
                _descriptionTextView.Text = Strings.Veltalix_Pay_Welcome_Page_Welcome_Text;
            }

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Veltalix_Pay_Welcome_Page_Title;
            }

            if (_continueButton != null)
            {
                _continueButton.Text = Strings.Veltalix_Pay_Welcome_Page_Continue_Button;
            }
        }
        #endregion

        #region View Event Handlers

        /// <inheritdoc />
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Each handler attached here is detached in UnsubscribeFromViewEvents, so the two
            // methods must cover the same controls.
            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClick;
            }

            if (_continueButton != null)
            {
                _continueButton.Click += OnContinueButtonClick;
            }
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClick;
            }

            if (_continueButton != null)
            {
                _continueButton.Click -= OnContinueButtonClick;
            }
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <inheritdoc />
        public override void OnBackPressed()
        {
            // base.OnBackPressed isn't called, so the back key only asks the view model to cancel
            // and doesn't finish the activity itself.
            Close();
        }

        private void Close()
        {
            // Without a view model, closing does nothing.
            if (ViewModel == null) return;

            ViewModel.CancelAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnContinueButtonClick(object sender, EventArgs e)
        {
            Continue();
        }

        private void Continue()
        {
            // Continuing also does nothing until a view model is attached. The command is
            // fire-and-forget, and its errors go to the view model's error handler.
            if (ViewModel == null) return;

            ViewModel.ContinueAsyncCommand
                .ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        #endregion

        protected override void Cleanup()
        {
            base.Cleanup();
            // Only the references are dropped here; unlike in the QR reader screen, the views
            // aren't disposed.
            _closeButton = null;
            _continueButton = null;
            _titleTextView = null;
            _descriptionTextView = null;
        }

        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Incoming intents are read with CardDigitizeParameterReader.
            return new Parameters.CardDigitizeParameterReader(intent);
        }

        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Only VeltalixPayTermsAndConditionsActivity gets a writer, a
            // CardDigitizeParameterWriter. Any other target gets null rather than the base class's
            // writer.
            if (activity == typeof(VeltalixPayTermsAndConditionsActivity))
            {
                return new Parameters.CardDigitizeParameterWriter(intent);
            }

            return null;
        }
    }
}
