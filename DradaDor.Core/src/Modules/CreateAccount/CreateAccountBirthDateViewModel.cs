/*
 * Drives the birth date step of the account creation wizard by wrapping an injected
 * BirthDateViewModel. It exposes that model's values under the same property names, re-raises its
 * change events and lets its validation decide whether navigation goes ahead. On start it takes
 * the date format from the country technical configuration and restores a previously saved date
 * from the wizard. The step stores the date as a short date string, which StartAsync later parses
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Account;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Helpers;
using DradaDor.Base.Utilities;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountBirthDateViewModel : CreateAccountViewModelBase
    {
        private readonly ICountryTechnicalConfigurationProvider _technicalConfigurationProvider;

        private BirthDateViewModel _birthDateViewModel;

        public override string Step => "BirthDate";

        /// <summary>
        /// With no inner model, the date counts as valid and BirthDate reads as the default
        /// DateTime, so the view shows no error.
        /// </summary>
        public bool IsBirthDateValid => _birthDateViewModel?.IsBirthDateValid ?? true;

        public string SelectedDateText => _birthDateViewModel?.SelectedDateText;

        public DateTime BirthDate
        {
            get => _birthDateViewModel?.BirthDate ?? default(DateTime);
            set
            {
                if(_birthDateViewModel != null)
                {
                    _birthDateViewModel.BirthDate = value;
                }
            }
        }

        public string InvalidMessage => _birthDateViewModel?.InvalidMessage;

        public CreateAccountBirthDateViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICreateAccountService createAccountService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICountryTechnicalConfigurationProvider technicalConfigurationProvider,
            BirthDateViewModel birthDateViewModel,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _technicalConfigurationProvider = technicalConfigurationProvider;
            _birthDateViewModel = birthDateViewModel;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);

            CountryTechnicalConfiguration technicalConfiguration = await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true);

            if(_birthDateViewModel != null)
            {
                // A missing configuration or CreateAccount section leaves DateFormat null through
                // the null-conditional chain.
                _birthDateViewModel.DateFormat = technicalConfiguration?.CreateAccount?.DateFormat;
            }

            // Restores the value saved by GetParameterEntry. For example, with an en-US culture a
            // stored "5/17/1990" parses back to 17 May 1990 at midnight. When the parse fails, the
            // inner model keeps its current date.
            if(DateTime.TryParse(WizardService.GetParameter(Step), out var birthDate))
            {
                BirthDate = birthDate;
            }

            // Mirrors the inner model's state once the date is restored, so the continue action
            // matches the restored input.
            CanContinue = _birthDateViewModel?.CanContinue ?? false;
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            if(_birthDateViewModel != null)
            {
                _birthDateViewModel.PropertyChanged += OnBirthDateViewModelPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            if(_birthDateViewModel != null)
            {
                _birthDateViewModel.PropertyChanged -= OnBirthDateViewModelPropertyChanged;
            }
        }

        private void OnBirthDateViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string name = e.PropertyName;
            // CanContinue is copied into this model's own property instead of being re-raised.
            if(name == nameof(CanContinue))
            {
                CanContinue = _birthDateViewModel?.CanContinue ?? false;
            }
            else
            {
                // Every other name is raised again as it stands; this updates bindings because the
                // forwarding properties here use the same names as the inner model's properties.
                RaisePropertyChanged(name);
            }
        }

        protected override object GetParameterEntry()
        {
            // Date drops the time part and ToShortDateString formats with the current culture,
            // which is the same culture DateTime.TryParse uses when the value is read back in
            // StartAsync.
            return BirthDate.Date.ToShortDateString();
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            return _birthDateViewModel?.SetBirthDateValidityAsync();
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            _birthDateViewModel?.ExtractValidators(validators);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // The date is reset through the inner model while it is still assigned. The field is
            // not nulled afterwards, so the same inner model stays in use if this instance starts
            // again.
            BirthDate = default;

            _birthDateViewModel?.Cleanup();
        }
    }
}
