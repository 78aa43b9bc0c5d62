/*
 * Wraps a shared PhoneNumberViewModel so it can serve as the phone-number step of the
 * create-account wizard, forwarding each bound property to it and guarding every access against a
 * null inner model. StartAsync runs in a fixed order: it tags the inner model with this step's
 * key, asks the account service whether the country prefix may be edited, restores any phone
 * number saved for this step, starts the inner model, and then applies the saved country and its
 * prefix. Property-change events from the inner model are relayed under the same names while
 * subscribed. When the step is left, GetParameterEntry packs country index, prefix and number into
 * a string for the wizard to keep.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;


namespace DradaDor.Core.Modules.CreateAccount
{
    /// <summary>
    /// ViewModel for phone number input during account creation process. Wrapper for internal PhoneNumberViewModel (for reusing).
    /// </summary>
    public class CreateAccountPhoneNumberViewModel : CreateAccountViewModelBase, IModalPresenterViewModelBase
    {
        private readonly ICreateAccountService _createAccountService;
        /// <summary>
        /// Single source of truth for all phone fields; the wrapper holds no copies, so every
        /// getter reads through to it.
        /// </summary>
        private readonly PhoneNumberViewModel _phoneNumberViewModel;

        /// <summary>
        /// Command to navigate to the country prefix selection screen.
        /// </summary>
        public IAsyncCommand NavigateToCountryPrefixSelectionAsyncCommand => _phoneNumberViewModel?.NavigateToCountryPrefixSelectionAsyncCommand;

        public string PhoneNumber
        {
            // Yields null when there is no inner model.
            get => _phoneNumberViewModel?.PhoneNumber;
            set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.PhoneNumber = value;
                }
            }
        }

        public bool IsCountryPrefixEditable
        {
            // Falls back to false, so the prefix is shown as locked when there is no inner model.
            get => _phoneNumberViewModel?.IsCountryPrefixEditable ?? false;
            private set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.IsCountryPrefixEditable = value;
                }
            }
        }

        public string PrefixNumber
        {
            get => _phoneNumberViewModel?.PrefixNumber;
            private set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.PrefixNumber = value;
                }
            }
        }

        public Country Country
        {
            // Falls back to Country.NotAllowed rather than a default enum value when no inner
            // model exists.
            get => _phoneNumberViewModel?.Country ?? Country.NotAllowed;
            set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.Country = value;
                }
            }
        }

        /// <summary>
        /// Invalid message
        /// </summary>
        public string InvalidMessage => _phoneNumberViewModel?.InvalidMessage;

        /// <summary>
        /// Indicates whether the phone number is valid or not
        /// </summary>
        public bool IsValid
        {
            // Falls back to true, unlike the other flags, so no error is shown when there is no
            // inner model.
            get => _phoneNumberViewModel?.IsValid ?? true;
            private set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.IsValid = value;
                }
            }
        }

        public override string Step => "PhoneNumber";

        /// <summary>
        /// Step must be valid in order to perform the step validation.
        /// </summary>
        /// <returns>Boolean after step validation</returns>
        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            // Without an inner model navigation is refused; otherwise the inner model's own data
            // check decides.
            return Task.FromResult(_phoneNumberViewModel?.IsValidData() ?? false);
        }

        /// <summary>
        /// Gets the parameter entry for creating an account.
        /// </summary>
        /// <returns>The parameter entry as a string.</returns>
        protected override object GetParameterEntry()
        {
            // Country is stored as its integer index so it can be rebuilt by casting in
            // StartAsync, where any value other than -1 is restored.
            return new PhoneNumberPrefixCreateAccountWizard((int)Country, PrefixNumber, PhoneNumber).ToString();
        }

        public CreateAccountPhoneNumberViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICreateAccountService createAccountService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            PhoneNumberViewModel phoneNumberViewModel,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _phoneNumberViewModel = phoneNumberViewModel;
            _createAccountService = createAccountService;
        }

        /// <summary>
        /// Called on view created event. It's used to initialize some data for the view.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);

            if (_phoneNumberViewModel != null)
            {
                // Must be set before the inner model is started further down.
                _phoneNumberViewModel.SourceKey = Step;
            }

            var isCountryPrefixEditable = await _createAccountService.GetStepParametersAsync(Step, cancellationToken);

            // A null step-parameter result leaves the prefix non-editable.
            IsCountryPrefixEditable = isCountryPrefixEditable?.IsEditable ?? false;

            var parameter = WizardService?.GetParameter(Step);

            // Direct cast: a null parameter stays null and skips restoration, as on a first visit
            // to the step.
            var phoneNumberInfo = (PhoneNumberPrefixCreateAccountWizard)parameter;

            if (phoneNumberInfo != null)
            {
                // Written before the inner StartAsync runs, so the inner model starts with the
                // restored number.
                PhoneNumber = phoneNumberInfo.PhoneNumber;
            }

            if (_phoneNumberViewModel != null)
            {
                // Null is passed where a cancellation token would go.
                await _phoneNumberViewModel.StartAsync(null);
            }

            // -1 marks "no country chosen". For a stored index of 5, Country becomes (Country)5
            // and PrefixNumber is looked up for that country.
            if (phoneNumberInfo?.CountryIndex != null && phoneNumberInfo.CountryIndex != -1)
            {
                Country = (Country)phoneNumberInfo.CountryIndex;
                // Both writes happen after the inner StartAsync, so they are the last values set
                // for this visit.
                PrefixNumber = CountryCodeHelper.GetCountryCode(Country);
            }

            // Seeds the wrapper's CanContinue once; later changes arrive through
            // OnPhoneNumberViewModelPropertyChanged.
            CanContinue = _phoneNumberViewModel?.CanContinue ?? false;
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            if (validators != null)
            {
                // The inner model is skipped when the list is null.
                _phoneNumberViewModel?.ExtractValidators(validators);
            }
        }

        /// <summary>
        /// Manages the data transfer from the modal (the country prefix selector in our case) to the current view model implementing IModalPresenterViewModelBase.
        /// </summary>
        /// <returns>Task.</returns>
        /// <param name="reader">Reader.</param>
        public Task OnModalResultAsync(IParameterReader reader)
        {
            return _phoneNumberViewModel?.OnModalResultAsync(reader);
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_phoneNumberViewModel != null)
            {
                // Relaying works only between this call and UnsubscribeFromServiceEvents.
                _phoneNumberViewModel.PropertyChanged += OnPhoneNumberViewModelPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_phoneNumberViewModel != null)
            {
                _phoneNumberViewModel.PropertyChanged -= OnPhoneNumberViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// Relay works because the wrapper's property names match the inner model's, so a bound
        /// view refreshes the forwarding property of the same name.
        /// </summary>
        private void OnPhoneNumberViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;
            switch (propertyName)
            {
                case nameof(CanContinue):
                    // CanContinue belongs to the base step, so it is copied in rather than relayed
                    // by name.
                    CanContinue = _phoneNumberViewModel.CanContinue;
                    break;
                case nameof(IsValid):
                    // The value is written back through the forwarding setter before the change is
                    // announced.
                    IsValid = _phoneNumberViewModel.IsValid;
                    RaisePropertyChanged(propertyName);
                    break;
                default:
                    RaisePropertyChanged(propertyName);
                    break;
            }
        }

        public override void ResetErrorsIndicators()
        {
            base.ResetErrorsIndicators();

            // The inner model holds the error state, so it must be reset too before the flags are
            // re-announced.
            _phoneNumberViewModel?.ResetIndicators();

            // The views re-read the forwarded flags after the reset.
            RaisePropertyChanged(nameof(IsValid));
            RaisePropertyChanged(nameof(CanContinue));
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The number is cleared through the forwarding setter before the inner model's own
            // cleanup runs.
            PhoneNumber = null;
            _phoneNumberViewModel?.Cleanup();
        }
    }
}
