/*
 * Drives the first name step of the account creation wizard by wrapping an injected
 * FirstNameViewModel. The name, title and invalid message are forwarded from that model, and its
 * change events are re-raised here. On start it builds a two-line title and restores the saved
 * name from the wizard entry for the step. The inner model's submit check decides whether
 * navigation goes ahead.
 */
using System;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Localization;
using DradaDor.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountFirstNameViewModel : CreateAccountViewModelBase
    {
        /// <summary>
        /// Set to null by Cleanup; after that the getters return null and the setters do nothing.
        /// </summary>
        private FirstNameViewModel _firstNameViewModel;

        public string FirstName
        {
            get => _firstNameViewModel?.FirstName;
            set
            {
                if(_firstNameViewModel != null)
                {
                    _firstNameViewModel.FirstName = value;
                }
            }
        }

        public string FirstNameTitle
        {
            get => _firstNameViewModel?.FirstNameTitle;
            set
            {
                if(_firstNameViewModel != null)
                {
                    _firstNameViewModel.FirstNameTitle = value;
                }
            }
        }

        public string InvalidMessage => _firstNameViewModel?.InvalidMessage;

        /// <summary>
        /// Must stay equal to the literal key used by SaveParameterEntry, or the saved name won't
        /// be found by StartAsync.
        /// </summary>
        public override string Step => "CreateAccountFirstName";

        protected override object GetParameterEntry()
        {
            return _firstNameViewModel?.FirstName;
        }

        public CreateAccountFirstNameViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICreateAccountService createAccountService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            FirstNameViewModel firstNameViewModel,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _firstNameViewModel = firstNameViewModel;
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            if(_firstNameViewModel != null)
            {
                _firstNameViewModel.PropertyChanged += FirstNameViewModelOnPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            if(_firstNameViewModel != null)
            {
                _firstNameViewModel.PropertyChanged -= FirstNameViewModelOnPropertyChanged;
            }
        }

        private void FirstNameViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string name = e.PropertyName;
            if(name == nameof(CanContinue))
            {
                // CanContinue is copied into the base property and not raised again. All other
                // names are raised as they stand, which matches the forwarding properties declared
                // here.
                CanContinue = _firstNameViewModel.CanContinue;
            }
            else
            {
                RaisePropertyChanged(name);
            }
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
            if(_firstNameViewModel != null)
            {
                // The title joins two localized parts with a platform line break, so the view
                // shows it on two lines.
                _firstNameViewModel.FirstNameTitle = $"{Strings.Create_Account_FirstName_Step_Title_Part1}{System.Environment.NewLine}{Strings.Create_Account_FirstName_Step_Title_Part2}";
            }

            string firstName = WizardService.GetParameter(Step);
            // Whatever is stored under Step is passed straight to the inner model, including a
            // missing entry.
            FirstName = firstName;

            // With no inner model the step cannot continue.
            CanContinue = _firstNameViewModel?.CanContinue ?? false;
        }

        public void SaveParameterEntry()
        {
            // Stores the name under the same key that Step returns, so StartAsync restores it on a
            // later visit.
            WizardService.AddParameter("CreateAccountFirstName", _firstNameViewModel?.FirstName);
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            // The inner model alone decides whether the submitted name allows navigation.
            return _firstNameViewModel?.ShouldPerformSubmitAsync();
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            _firstNameViewModel?.ExtractValidators(validators);
        }

        public override void ResetErrorsIndicators()
        {
            // No notifications are raised here; the view learns of the reset from the inner
            // model's change events, which reach it through the handler while it is subscribed.
            _firstNameViewModel?.ResetIndicators();
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // The name and title are cleared through the inner model before it is cleaned up and
            // dropped.
            FirstName = default;
            FirstNameTitle = default;

            _firstNameViewModel?.Cleanup();
            _firstNameViewModel = null;
        }
    }
}
