/*
 * Phone-number step of the account wizard. It hosts a PhoneNumberFragment, pushes the view model's
 * number, validity message, prefix and country into it, and feeds typed text back. Tapping the
 * country code runs the view model's navigation command. A writer for
 * CountryPrefixSelectionActivity and a reader for the returned intent carry the prefix there and
 * back, and the reader goes to OnModalResultAsync. SubscribeToViewEvents skips a null fragment, so
 * events are hooked only if OnStart has already placed it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PhoneNumberActivity : WizardStepActivityBase<CreateAccountPhoneNumberViewModel>
    {
        private const string PhoneNumberTag = "PhoneNumberTag";

        private PhoneNumberFragment _phoneNumberFragment;
        private RelativeLayout _phoneNumberRelativeLayout;

        protected override int LayoutId => Resource.Layout.create_account_phone_number;

        protected override void OnStart()
        {
            base.OnStart();
            // Reuses the fragment registered under PhoneNumberTag if one exists. Replace then puts
            // it, or a new one, into the container on every start.
            _phoneNumberFragment = SupportFragmentManager.FindFragmentByTag(PhoneNumberTag) as PhoneNumberFragment
                                   ?? new PhoneNumberFragment();
            SupportFragmentManager?
                .BeginTransaction()
                .Replace(Resource.Id.create_account_phone_number_fragment_container, _phoneNumberFragment, PhoneNumberTag)
                .CommitAllowingStateLoss();

            // Error indicators are reset each time the step starts.
            ViewModel?.ResetErrorsIndicators();
        }

        protected override void FindControls()
        {
            base.FindControls();
            _phoneNumberRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.create_account_phone_number_relative_layout);
        }

        protected override void BeforeNavigatingNext()
        {
            base.BeforeNavigatingNext();
            // Moves focus off the number field onto the layout before hiding the keyboard.
            _phoneNumberRelativeLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Navigation to the prefix picker gets a writer for the country prefix. Every other
            // target uses the base writer.
            if (activity == typeof(CountryPrefixSelectionActivity))
            {
                return new CountryPrefixResultWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        private static IParameterReader GetParameterReaderForCountryPrefix(Intent data)
        {
            IParameterReader result = new CountryPrefixSelectionResultReader(data);
            return result;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Any Ok result, whatever its requestCode, is read as a country prefix result. Any
            // other result code is dropped.
            if (resultCode != Result.Ok)
            {
                return;
            }
            
            IParameterReader resultReader = GetParameterReaderForCountryPrefix(data);
            ViewModel?.OnModalResultAsync(resultReader)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Both handlers are hooked only when OnStart has already assigned the fragment.
            if (_phoneNumberFragment != null)
            {
                _phoneNumberFragment.PhoneNumberTextChanged += PhoneNumberFragmentOnPhoneNumberTextChanged;
                _phoneNumberFragment.CountryCodeViewClicked += PhoneNumberFragmentOnCountryCodeViewClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_phoneNumberFragment != null)
            {
                _phoneNumberFragment.PhoneNumberTextChanged -= PhoneNumberFragmentOnPhoneNumberTextChanged;
                _phoneNumberFragment.CountryCodeViewClicked -= PhoneNumberFragmentOnCountryCodeViewClicked;
            }
        }

        private void PhoneNumberFragmentOnCountryCodeViewClicked(object sender, EventArgs e)
        {
            ViewModel?.NavigateToCountryPrefixSelectionAsyncCommand?.ExecuteAsync()
                               .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void PhoneNumberFragmentOnPhoneNumberTextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }

            // Null event args or null text become an empty string, so PhoneNumber never receives
            // null. If IsValid is false after the assignment, ResetErrorsIndicators runs.
            ViewModel.PhoneNumber = e?.Text?.ToString() ?? string.Empty;
            if (!ViewModel.IsValid)
            {
                ViewModel.ResetErrorsIndicators();
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // InvalidMessage and IsValid both refresh the error view, and PrefixNumber and
                // IsCountryPrefixEditable both refresh the prefix. Other properties are ignored
                // here.
                case nameof(ViewModel.PhoneNumber):
                    SetPhoneNumberEditText();
                    break;

                case nameof(ViewModel.InvalidMessage):
                case nameof(ViewModel.IsValid):
                    SetPhoneNumberInvalidErrorMessage();
                    break;

                case nameof(ViewModel.PrefixNumber):
                case nameof(ViewModel.IsCountryPrefixEditable):
                    SetPhoneNumberPrefixEditable();
                    break;

            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // A full refresh pushes all three groups of values, which covers any changes missed
            // while unsubscribed.
            SetPhoneNumberEditText();
            SetPhoneNumberInvalidErrorMessage();
            SetPhoneNumberPrefixEditable();
        }

        private void SetPhoneNumberInvalidErrorMessage()
        {
            // Without a view model the field is treated as valid with an empty message.
            _phoneNumberFragment?.SetPhoneNumberErrorTextView(ViewModel?.IsValid ?? true,
                ViewModel?.InvalidMessage ?? string.Empty);
        }

        private void SetPhoneNumberPrefixEditable()
        {
            // Without a view model the prefix is not editable, the prefix text is empty and the
            // country is the type's default value.
            _phoneNumberFragment?.SetPhoneNumberPrefixEditable(
                ViewModel?.IsCountryPrefixEditable ?? false, ViewModel?.PrefixNumber ?? string.Empty, ViewModel?.Country ?? default);
        }

        private void SetPhoneNumberEditText()
        {
            _phoneNumberFragment?.SetPhoneNumberEditText(
                ViewModel?.PhoneNumber ?? string.Empty);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Disposes the layout and fragment wrappers after base cleanup and drops both
            // references.
            _phoneNumberRelativeLayout?.Dispose();
            _phoneNumberRelativeLayout = null;
            _phoneNumberFragment?.Dispose();
            _phoneNumberFragment = null;
        }
    }
}
