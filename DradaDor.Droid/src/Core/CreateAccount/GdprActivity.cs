/*
 * GDPR consent step of the account-creation wizard. It shows a title and scrollable notice text
 * from the view model, plus two agree-to views: ticking a checkbox writes the matching consent
 * flag into the view model, and tapping a link starts navigation to the privacy policy or the
 * terms. Property changes and UpdateBindings push text and checkbox state back into the views,
 * while the retry base class uses the loader and error-view ids given here. The continue button is
 * relabelled as a confirm action.
 */
using Android.App;
using Android.Text.Method;
using Android.Widget;
using Java.Lang;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class GdprActivity : WizardStepActivityBaseWithRetry<GdprViewModel>
    {
        private TextView _informationNoticeTextView;
        private TextView _additionalInformationTextView;
        private AgreeToView _iAgreeToPrivacyPolicyView;
        private AgreeToView _iAgreeToTermsAndConditionsView;
        /// <summary>
        /// Resource ids the retry base uses for its loading animation and its error/retry layout.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.create_account_gdpr_loader_animation_view;
        protected override int LayoutId => Resource.Layout.create_account_gdpr_activity;
        protected override int? ErrorViewId => Resource.Id.create_account_gdpr_retry_layout;
        
        public GdprActivity() { }
        public GdprActivity(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls()
        {
            base.FindControls();
            
            _informationNoticeTextView = FindViewById<TextView>(Resource.Id.create_account_gdpr_information_notice_text);;
            _additionalInformationTextView = FindViewById<TextView>(Resource.Id.create_account_gdpr_additional_information_text);;
            _iAgreeToPrivacyPolicyView = FindViewById<AgreeToView>(Resource.Id.create_account_gdpr_i_agree_privacy_policy);
            _iAgreeToTermsAndConditionsView = FindViewById<AgreeToView>(Resource.Id.create_account_gdpr_i_agree_terms_and_conditions);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            // The title is set here and again in UpdateBindings; it is not in the property-changed
            // switch, so later GdprTitle changes only show after a full binding update.
            SetGdprTitle();
            
            // If the view is missing, the null-conditional call is skipped along with its
            // arguments, so the view's Context is never read on a null view.
            _iAgreeToPrivacyPolicyView?.SetCheckBoxText(
                Strings.CreateAccount_Gdpr_PrivacyPolicy,
                FontHelper.UbuntuRegular(_iAgreeToPrivacyPolicyView.Context));
            
            _iAgreeToTermsAndConditionsView?.SetCheckBoxText(
                Strings.CreateAccount_Gdpr_TermsAndConditions,
                FontHelper.UbuntuRegular(_iAgreeToTermsAndConditionsView.Context));

            // Relabels the shared wizard continue button for this step.
            if (ContinueButton != null)
                ContinueButton.Text = Strings.Confirm;

            if (_additionalInformationTextView != null)
                _additionalInformationTextView.MovementMethod = new ScrollingMovementMethod();
        }
        
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // Each view's handlers are attached only if FindControls found it; the unsubscribe
            // method mirrors these checks.
            if (_iAgreeToPrivacyPolicyView != null)
            {
                _iAgreeToPrivacyPolicyView.LinkClicked += PrivacyPolicyClicked;
                _iAgreeToPrivacyPolicyView.CheckBoxCheckedChanged += PrivacyPolicyCheckedChanged;
            }
            if (_iAgreeToTermsAndConditionsView != null)
            {
                _iAgreeToTermsAndConditionsView.LinkClicked += TermsAndConditionsClicked;
                _iAgreeToTermsAndConditionsView.CheckBoxCheckedChanged += TermsAndConditionsCheckedChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_iAgreeToPrivacyPolicyView != null)
            {
                _iAgreeToPrivacyPolicyView.LinkClicked -= PrivacyPolicyClicked;
                _iAgreeToPrivacyPolicyView.CheckBoxCheckedChanged -= PrivacyPolicyCheckedChanged;
            }
            if (_iAgreeToTermsAndConditionsView != null)
            {
                _iAgreeToTermsAndConditionsView.LinkClicked -= TermsAndConditionsClicked;
                _iAgreeToTermsAndConditionsView.CheckBoxCheckedChanged -= TermsAndConditionsCheckedChanged;
            }
        }
        
        /// <summary>
        /// The checkbox state is copied straight into the view model; the resulting property change
        /// calls SetPrivacyPolicyCheckState to show the stored value.
        /// </summary>
        private void PrivacyPolicyCheckedChanged(object sender, bool state)
        {
            if (ViewModel != null)
                ViewModel.HasAgreedPrivacyPolicy = state;
        }

        private void TermsAndConditionsCheckedChanged(object sender, bool state)
        {
            if (ViewModel != null)
                ViewModel.HasAgreedTermsAndConditions = state;
        }
        
        private void PrivacyPolicyClicked(object sender, System.EventArgs e)
        {
            // If ViewModel is null, the whole chain short-circuits, so neither the command nor
            // FireAndForgetSafeAsync runs.
            ViewModel?.NavigateToPrivacyPolicyAsyncCommand.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void TermsAndConditionsClicked(object sender, System.EventArgs e)
        {
            ViewModel?.NavigateToTermsAndConditionsAsyncCommand.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Only the notice text and the two consent flags are refreshed here; any other property
        /// name is passed only to the base.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.GdprText):
                    SetGdprText();
                    break;
                case nameof(ViewModel.HasAgreedPrivacyPolicy):
                    SetPrivacyPolicyCheckState();
                    break;
                case nameof(ViewModel.HasAgreedTermsAndConditions):
                    SetTermsAndConditionsCheckState();
                    break;
            }
        }

        /// <summary>
        /// Without a view model both checkboxes are shown unchecked.
        /// </summary>
        private void SetPrivacyPolicyCheckState()
            => _iAgreeToPrivacyPolicyView?.SetCheckBoxState(ViewModel?.HasAgreedPrivacyPolicy ?? false);
        private void SetTermsAndConditionsCheckState()
            => _iAgreeToTermsAndConditionsView?.SetCheckBoxState(ViewModel?.HasAgreedTermsAndConditions ?? false);
        
        private void SetGdprText()
        {
            if (_additionalInformationTextView != null)
                _additionalInformationTextView.Text = ViewModel?.GdprText ?? string.Empty;
        }
        
        private void SetGdprTitle()
        {
            if (_informationNoticeTextView != null)
                _informationNoticeTextView.Text = ViewModel?.GdprTitle ?? string.Empty;
        }

        /// <summary>
        /// Refreshes everything shown on this screen, including the title, which property changes
        /// do not cover.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            
            SetGdprTitle();
            SetGdprText();
            SetTermsAndConditionsCheckState();
            SetPrivacyPolicyCheckState();
        }
        
        protected override void Cleanup()
        {
            // Base cleanup runs first here, then each view is disposed and its field nulled so the
            // setters above do nothing.
            base.Cleanup();
            
            _informationNoticeTextView?.Dispose();
            _informationNoticeTextView = null;
            _additionalInformationTextView?.Dispose();
            _additionalInformationTextView = null;
            _iAgreeToPrivacyPolicyView?.Dispose();
            _iAgreeToPrivacyPolicyView = null;
            _iAgreeToTermsAndConditionsView?.Dispose();
            _iAgreeToTermsAndConditionsView = null;
        }
    }
}
