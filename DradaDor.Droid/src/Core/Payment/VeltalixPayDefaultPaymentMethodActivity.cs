/*
 * Shows a screen about the phone's default payment method, with a fixed localized title,
 * description, continue label and phone-settings label. Afterwards the description text and the
 * settings button's enabled state follow the view model. The close button, back key, continue
 * button and settings button each start a view-model command fire-and-forget. Screen parameters
 * are read from and written to intents through the card-digitize parameter reader and writer.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VeltalixPayDefaultPaymentMethodActivity : ActivityBase<VeltalixPayDefaultPaymentMethodViewModel>
    {
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;
        private TextView _descriptionTextView;
        private Button _continueButton;
        private Button _phoneSetting;

        protected override int LayoutId => Resource.Layout.veltalix_pay_default_payment_activity;

        public VeltalixPayDefaultPaymentMethodActivity()
        {
        }

        public VeltalixPayDefaultPaymentMethodActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.veltalix_phone_default_close_button);
            _titleTextView = FindViewById<TextView>(Resource.Id.veltalix_pay_default_payment_method_title);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.veltalix_pay_default_payment_method_description);
            _continueButton = FindViewById<Button>(Resource.Id.veltalix_pay_default_payment_method_continue_button);
            _phoneSetting = FindViewById<Button>(Resource.Id.veltalix_pay_default_payment_method_phone_setting_button);
        }

        /// <summary>
        /// Fills the views with fixed localized texts; views that are not found are skipped.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_descriptionTextView != null)
            {
                // This localized description is later replaced by UpdateDescription with the view
                // model's Description, or with an empty string when that is null.
                _descriptionTextView.Text = Strings.VeltalixPay_Default_Payement_Message;
            }

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Veltalix_Pay_Welcome_Page_Title;
            }

            if (_continueButton != null)
            {
                _continueButton.Text = Strings.Veltalix_Pay_Welcome_Page_Continue_Button;
            }

            if (_phoneSetting != null)
            {
                _phoneSetting.Text = Strings.VeltalixPay_Default_Payement_Phone_Setting_Button;
            }
        }

        /// <summary>
        /// Brings both view-model-driven parts, the settings button state and the description, in
        /// line with the current view model.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateSettingButton();
            UpdateDescription();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClick;
            }

            if (_continueButton != null)
            {
                _continueButton.Click += OnContinueButtonClick;
            }

            if (_phoneSetting != null)
            {
                _phoneSetting.Click += OnPhoneSettingButtonClick;
            }
        }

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

            if (_phoneSetting != null)
            {
                _phoneSetting.Click -= OnPhoneSettingButtonClick;
            }
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The base back handling is not called, so the back key does not finish the activity here;
        /// it starts the cancel command instead, the same as the close button.
        /// </summary>
        public override void OnBackPressed()
        {
            Close();
        }

        /// <summary>
        /// Shared by the close button and the back key, so both paths end in the view model's
        /// CancelAsyncCommand.
        /// </summary>
        private void Close()
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CancelAsyncCommand?.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only IsSettingButtonEnabled and Description cause an update here; any other property
            // name changes nothing.
            switch (propertyName)
            {
                case nameof(ViewModel.IsSettingButtonEnabled):
                    UpdateSettingButton();
                    break;
                case nameof(ViewModel.Description):
                    UpdateDescription();
                    break;
            }
        }

        private void UpdateDescription()
        {
            // A null view model or null Description gives an empty string, not the localized text
            // set in SetupControls.
            _descriptionTextView.Text = ViewModel?.Description ?? string.Empty;
        }

        private void UpdateSettingButton()
        {
            // With no view model the button's enabled state stays as it was; otherwise a null flag
            // would count as disabled.
            if (ViewModel != null)
            {
                _phoneSetting.Enabled = ViewModel?.IsSettingButtonEnabled ?? false;
            }
        }

        private void OnPhoneSettingButtonClick(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.NavigateToSettingsAsyncCommand?.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        private void OnContinueButtonClick(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.ContinueAsyncCommand?.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Releases the view references after base cleanup.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _closeButton = null;
            _continueButton = null;
            _phoneSetting = null;
            _titleTextView = null;
            _descriptionTextView = null;
        }

        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
            => new CardDigitizeParameterReader(intent);

        /// <summary>
        /// The writer is built from the intent alone; the target activity type is not used.
        /// </summary>
        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(System.Type activity, Android.Content.Intent intent)
            => new CardDigitizeParameterWriter(intent);
    }
}
