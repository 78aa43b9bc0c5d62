/*
 * Runs a modal screen for editing the user's first name, wrapping a FirstNameViewModel that holds
 * the text, title, CanContinue state and validators, and re-raising its property changes.
 * StartAsync reads an EditFirstNameParameter for the flags and the starting name. It then installs
 * the Firstname validators from the country configuration and sets the localized title. Confirm
 * asks the inner view model whether to submit, saves only the first name and dismisses the modal;
 * Cancel dismisses without saving, and Retry reruns StartAsync. Unlike the birth-date screen, the
 * parameter is read before the validators are loaded.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using UserProfileModel = DradaDor.Models.UserProfile;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditFirstNameViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        #region Fields

        /// <summary>
        /// Not readonly because Cleanup sets it to null; every pass-through member checks it for
        /// null.
        /// </summary>
        private FirstNameViewModel _firstNameViewModel;
        private bool _isMandatory;
        private bool _doesNeedVerification;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IUserProfileService _userProfileService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        /// <summary>
        /// Backing field written through Set, so changes to ServiceErrorKind notify bindings.
        /// </summary>
        private ServiceErrorKind _serviceErrorKind;
        #endregion

        #region Public properties

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public IAsyncCommand CancelCommand { get; }
        public IAsyncCommand ConfirmCommand { get; }
        public IAsyncCommand RetryAsyncCommand { get; }

        /// <summary>
        /// Returns null once the inner view model is cleared, and a value assigned then is dropped.
        /// </summary>
        public string FirstName
        {
            get => _firstNameViewModel?.FirstName;
            set
            {
                if (_firstNameViewModel != null)
                {
                    _firstNameViewModel.FirstName = value;
                }
            }
        }

        /// <summary>
        /// Filled in by StartAsync from the localized strings.
        /// </summary>
        public string FirstNameTitle => _firstNameViewModel?.FirstNameTitle;

        public bool IsMandatory
        {
            get => _isMandatory;
            set => Set(ref _isMandatory, value);
        }

        /// <summary>
        /// Write-only; Set stores the flag and raises a change notification.
        /// </summary>
        public bool DoesNeedVerification
        {
            set => Set(ref _doesNeedVerification, value);
        }

        /// <summary>
        /// Pass-through to the inner view model; the value is dropped when that view model is
        /// null.
        /// </summary>
        public bool CanContinue
        {
            get => _firstNameViewModel?.CanContinue ?? false;
            set
            {
                if (_firstNameViewModel != null)
                {
                    _firstNameViewModel.CanContinue = value;
                }
            }
        }

        public string InvalidMessage => _firstNameViewModel?.InvalidMessage;

        #endregion

        #region Constants

        /// <summary>
        /// Modal key passed to DismissModalAsync by both Confirm and Cancel.
        /// </summary>
        private static string NavigationKey => "EditFirstName";

        #endregion

        #region Methods
        public EditFirstNameViewModel(ITaskManagerFactory taskManagerFactory,
                                      ICacheUpdateService cacheUpdateService,
                                      IScaManager scaManager,
                                      IEventTracker eventTracker,
                                      INavigationService navigationService,
                                      IUserProfileService userProfileService,
                                      ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                      FirstNameViewModel firstNameViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _firstNameViewModel = firstNameViewModel;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _userProfileService = userProfileService;
            _countryConfigurationProvider = countryConfigurationProvider;
            CancelCommand = Command.Async(ExecuteCancelAsync);
            ConfirmCommand = Command.Async(ExecuteConfirmAsyncCommand);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }


        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_firstNameViewModel != null)
            {
                _firstNameViewModel.PropertyChanged += FirstNameViewModelOnPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_firstNameViewModel != null)
            {
                _firstNameViewModel.PropertyChanged -= FirstNameViewModelOnPropertyChanged;
            }
        }

        /// <summary>
        /// A null FirstName in the parameter becomes an empty string, so this path never pushes
        /// null into the inner view model; without a parameter, the flags and name keep their
        /// current values.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<EditFirstNameParameter>();

                if (parameter != null)
                {
                    IsMandatory = parameter.IsMandatory;
                    DoesNeedVerification = parameter.DoesNeedVerification;
                    FirstName = parameter.FirstName ?? string.Empty;
                }
            }

            // Validators are loaded after the starting name has been set.
            await ExtractValidatorsAsync(cancellationToken);
            if (_firstNameViewModel != null)
            {
                _firstNameViewModel.FirstNameTitle = Strings.User_Profile_Edit_First_Name_Title;
            }

            // Goes through Set, so the reset to None is announced; it is reached only if loading
            // did not throw.
            ServiceErrorKind = ServiceErrorKind.None;
        }

        private void FirstNameViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;

            // CanContinue is read through from the inner view model, so only the change is
            // raised here.
            if (propertyName == nameof(FirstNameViewModel.CanContinue))
            {
                RaisePropertyChanged(nameof(CanContinue));
            }
            else
            {
                RaisePropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Nothing is tracked or sent unless ShouldPerformSubmitAsync returns true. The click is
        /// tracked after the busy counter is raised, and the finally block lowers the counter even
        /// when the save or the dismissal throws.
        /// </summary>
        private async Task ExecuteConfirmAsyncCommand()
        {
            if (_firstNameViewModel != null && await _firstNameViewModel.ShouldPerformSubmitAsync())
            {
                IncrementBusyCounter();

                try
                {
                    _eventTracker?.Click("EditFirstNameSubmitClicked", "EditFirstName", "UserProfile", null);

                    // The model carries only FirstName, which is read through the pass-through
                    // property from the inner view model; the modal is dismissed only after the
                    // save completes.
                    await TaskManager.ExecuteWithCancellationToken(ct => _userProfileService.EditUserProfileAsync(new UserProfileModel
                    {
                        FirstName = FirstName
                    }, ct));
                    await _navigationService.DismissModalAsync(NavigationKey, "UserProfile", null);
                }
                finally
                {
                    DecrementBusyCounter();
                }            
            }
        }

        /// <summary>
        /// Dismisses without saving and without touching the inner view model.
        /// </summary>
        private Task ExecuteCancelAsync()
        {
            _eventTracker?.Click("EditFirstNameCancelClicked", "EditFirstName", "UserProfile", null);
            return _navigationService.DismissModalAsync(NavigationKey, "UserProfile", null);
        }

        /// <summary>
        /// Rereads the parameter and reloads the validators, with a token supplied by the task
        /// manager.
        /// </summary>
        private async Task ExecuteRetryAsync()
        {
            await TaskManager.ExecuteWithCancellationToken(StartAsync);
        }

        /// <summary>
        /// Unlike the birth-date screen, every Firstname constraint is processed and null
        /// constraints are skipped. Each match calls ExtractValidators with its own list, one entry
        /// per descriptor in order.
        /// </summary>
        private async Task ExtractValidatorsAsync(CancellationToken cancellationToken)
        {
            var constraints = (await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.MyProfile?.Constraints;

            if (constraints != null)
            {
                foreach (var constraint in constraints)
                {
                    if (constraint?.Key == PersonalDataType.Firstname)
                    {
                        var validators = new List<IValidator>();

                        foreach (var validator in constraint.Validators)
                        {
                            validators.Add(validator?.ToValidator());
                        }

                        _firstNameViewModel?.ExtractValidators(validators);
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to the inner view model and does nothing after Cleanup.
        /// </summary>
        public void ResetIndicators()
        {
            _firstNameViewModel?.ResetIndicators();
        }

        /// <summary>
        /// Announces a reset error kind, then cleans up and releases the inner view model, so later
        /// pass-through reads return null or false.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            ServiceErrorKind = ServiceErrorKind.None;
            _firstNameViewModel?.Cleanup();
            _firstNameViewModel = null;
        }
        #endregion
    }
}
