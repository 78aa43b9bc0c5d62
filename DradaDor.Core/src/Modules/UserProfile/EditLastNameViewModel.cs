/*
 * Edits the user's last name on a modal screen by relaying the field value, validity, message and
 * title to an injected inner LastNameViewModel and re-raising its property-change notifications.
 * On start it reads an EditLastNameParameter to seed the inner model's names and this model's
 * flags, then loads last-name validators from the country features configuration. Submit asks the
 * inner model whether to proceed, sends a profile carrying only the last name and then dismisses
 * the modal. Cancel logs a click and dismisses, and retry re-runs the start sequence. After
 * Cleanup drops the inner model, every relay getter returns null or false and every relay setter
 * does nothing.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditLastNameViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IUserProfileService _userProfileService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        
        /// <summary>
        /// Not readonly because Cleanup sets it to null, which is why every member reaches it
        /// through a null check or null-conditional access.
        /// </summary>
        private LastNameViewModel _lastNameViewModel;
        private bool _isMandatory;
        private bool _doesNeedVerification;
        
        #region Getters

        public string LastName
        {
            get => _lastNameViewModel?.LastName;
            set
            {
                if (_lastNameViewModel != null)
                {
                    _lastNameViewModel.LastName = value;
                }
            }
        }

        /// <summary>
        /// Write-only, with no value kept here: the name is forwarded to the inner model, and
        /// Cleanup uses this setter to clear it.
        /// </summary>
        public string FirstName
        {
            set
            {
                if (_lastNameViewModel != null)
                {
                    _lastNameViewModel.FirstName = value;
                }
            }
        }

        public bool IsMandatory
        {
            get => _isMandatory;
            set => Set(ref _isMandatory, value);
        }

        /// <summary>
        /// Write-only. StartAsync sets it from the parameter, and Set still raises a change
        /// notification for bindings.
        /// </summary>
        public bool DoesNeedVerification
        {
            set => Set(ref _doesNeedVerification, value);
        }

        /// <summary>
        /// Relay: reads from and pushes the value back into the inner view model rather than storing it
        /// here.
        /// </summary>
        public bool CanContinue
        {
            // Falls back to false when the inner model is missing, so bindings read "cannot
            // continue" after Cleanup.
            get => _lastNameViewModel?.CanContinue ?? false;
            set
            {
                if (_lastNameViewModel != null)
                {
                    _lastNameViewModel.CanContinue = value;
                }
            }
        }

        public string InvalidMessage => _lastNameViewModel?.InvalidMessage;

        public string LastNameTitle => _lastNameViewModel?.LastNameTitle;

        /// <summary>
        /// The same key serves as the tracking section for both click events and as the modal to
        /// dismiss on submit and cancel.
        /// </summary>
        private static string NavigationKey
        {
            get => "EditLastName";
        }
            
        #endregion

        #region Service events
        public EditLastNameViewModel(ITaskManagerFactory taskManagerFactory,
                                     ICacheUpdateService cacheUpdateService,
                                     IScaManager scaManager,
                                     IEventTracker eventTracker,
                                     INavigationService navigationService,
                                     IUserProfileService userProfileService,
                                     ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                     LastNameViewModel lastNameViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _lastNameViewModel = lastNameViewModel;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _userProfileService = userProfileService;
            _countryConfigurationProvider = countryConfigurationProvider;
            // Commands are created once here and exposed through get-only properties, so bindings
            // always see the same instances.
            CancelCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            SubmitCommand = Command.Async(ExecuteUpdateLastNameAsync);
        }


        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_lastNameViewModel != null)
            {
                _lastNameViewModel.PropertyChanged += LastNameViewModelOnPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_lastNameViewModel != null)
            {
                _lastNameViewModel.PropertyChanged -= LastNameViewModelOnPropertyChanged;
            }
        }

        #endregion

        #region Lifecycle

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                // The parameter may be null, and each field then falls back to an empty string or
                // false.
                var parameter = await ParameterReader.ReadAsync<EditLastNameParameter>();

                // The flags are applied inside this check too, so without an inner model
                // IsMandatory and DoesNeedVerification keep their previous values.
                if (_lastNameViewModel != null)
                {
                    _lastNameViewModel.LastName = parameter?.LastName ?? string.Empty;
                    _lastNameViewModel.FirstName = parameter?.FirstName ?? string.Empty;
                    IsMandatory = parameter?.IsMandatory ?? false;
                    DoesNeedVerification = parameter?.DoesNeedVerification ?? false;
                }
            }
            
            // Runs even when there is no ParameterReader, so validators are loaded regardless of
            // whether a parameter was read.
            await ExtractValidatorsAsync(cancellationToken);

            // Only reached if the earlier awaits complete without throwing. Otherwise the previous
            // error kind stays in place.
            ServiceErrorKind = ServiceErrorKind.Undefined;
        }
        
        #endregion
        
        #region Event processing

        private void LastNameViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // CanContinue is read through from the inner view model, so only the change is
                // raised here.
                case nameof(LastNameViewModel.CanContinue):
                    RaisePropertyChanged(nameof(CanContinue));
                    break;

                default:
                    // Other property names are forwarded unchanged, which keeps LastName,
                    // InvalidMessage and LastNameTitle in sync because this class exposes members
                    // with the same names.
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        #endregion

        #region Commands

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }
        private ServiceErrorKind _serviceErrorKind;

        public IAsyncCommand CancelCommand { get; }

        public IAsyncCommand SubmitCommand { get; }
        
        public IAsyncCommand RetryAsyncCommand { get; }

        private async Task ExecuteUpdateLastNameAsync()
        {
            if (_lastNameViewModel is null) return;

            var isValid = await _lastNameViewModel?.ShouldPerformSubmitAsync();
            if (isValid)
            {
                // The busy counter is raised only after validation passes, and the finally block
                // lowers it even if the update or the dismissal throws.
                IncrementBusyCounter();
                try
                {
                    _eventTracker.Click(
                        eventName: "EditLastNameSubmitClicked",
                        sectionName: NavigationKey,
                        translationSection: "UserProfile");
                    
                    // Sends a new UserProfile with only LastName set. The modal is dismissed only
                    // after this call completes without throwing.
                    await TaskManager.ExecuteWithCancellationToken(
                        ct => _userProfileService.EditUserProfileAsync(new Models.UserProfile { LastName = LastName }, ct));

                    await _navigationService.DismissModalAsync(NavigationKey, "UserProfile");
                }
                finally
                {
                    DecrementBusyCounter();
                }
            }
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(
                eventName: "EditLastNameCancelClicked",
                sectionName: NavigationKey,
                translationSection: "UserProfile");
        
            return _navigationService.DismissModalAsync(NavigationKey, "UserProfile");
        }
        
        private async Task ExecuteRetryAsync()
        {
            // Re-runs the whole start sequence through the task manager, re-reading the parameter
            // and reloading validators with a fresh token.
            await TaskManager.ExecuteWithCancellationToken(StartAsync);
        }
        
#endregion Commands
        
        private async Task ExtractValidatorsAsync(CancellationToken cancellationToken)
        {
            var featuresConfiguration = await _countryConfigurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken, true);

            // A null at any level of this chain means no validators are passed to the inner model.
            var constraintCollection = featuresConfiguration?.MyProfile?.Constraints;

            if (constraintCollection != null)
            {
                foreach (var constraint in constraintCollection)
                {
                    // Each LastName constraint triggers its own ExtractValidators call. With two
                    // matching constraints, for example, the inner model receives two separate
                    // lists.
                    if (constraint != null && constraint.Key == PersonalDataType.LastName)
                    {
                        var validators = new List<IValidator>();
                        
                        foreach (var validatorConfiguration in constraint.Validators)
                        {
                            // One entry is added per configuration, so a null configuration adds a
                            // null entry to the list.
                            validators.Add(validatorConfiguration?.ToValidator());
                        }
                        
                        _lastNameViewModel?.ExtractValidators(validators);
                    }
                }
            }
        }
        
        public void ResetIndicators()
        {
            _lastNameViewModel?.ResetIndicators();
        }
        
        public override void Cleanup()
        {
            // Order matters: the LastName and FirstName setters clear the names only while the
            // inner model is still referenced, so they must run before the field is set to null.
            base.Cleanup();
            
            ServiceErrorKind = ServiceErrorKind.Undefined;
            
            LastName = null;
            FirstName = null;
            _lastNameViewModel?.Cleanup();
            _lastNameViewModel = null;
        }
    }
}
