/*
 * Runs a modal screen for editing the user's birth date. An inner BirthDateViewModel holds the
 * date, its text, format and validation, and this class re-raises that view model's property
 * changes. StartAsync first loads the country feature configuration, takes the Birthdate
 * constraint and installs its validators. It then reads an EditBirthDateParameter to seed the date
 * and format. Confirm validates through the inner view model, saves only the date part and
 * dismisses the modal; Back dismisses without saving, and Retry reruns the whole StartAsync
 * sequence.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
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
using System.Linq;
using DradaDor.Core.Helpers;
using DradaDor.Models.Enums;
using UserProfileModel = DradaDor.Models.UserProfile;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditBirthDateViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        /// <summary>
        /// Not readonly because Cleanup sets it to null, which is why every member here checks it
        /// for null first.
        /// </summary>
        private BirthDateViewModel _birthDateViewModel;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IUserProfileService _userProfileService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        /// <summary>
        /// Holds the first Birthdate constraint from the country configuration; while it is null,
        /// SetValidators installs nothing.
        /// </summary>
        private EditMyProfileConstraints _birthDateConstraints;
        private static string NavigationKey => "EditBirthDate";

        /// <summary>
        /// Reports false once the inner view model has been cleared, so a cleaned-up screen never
        /// claims a valid date.
        /// </summary>
        public bool IsBirthDateValid => _birthDateViewModel?.IsBirthDateValid ?? false;

        public string SelectedDateText => _birthDateViewModel?.SelectedDateText;

        public string InvalidMessage => _birthDateViewModel?.InvalidMessage;

        /// <summary>
        /// Write-only pass-through; a value assigned after Cleanup is silently dropped.
        /// </summary>
        public DateTime BirthDate
        {
            set
            {
                if (_birthDateViewModel != null)
                    _birthDateViewModel.BirthDate = value;
            }
        }

        /// <summary>
        /// StartAsync resets this to None only after loading finishes without throwing.
        /// </summary>
        public ServiceErrorKind ServiceErrorKind { get; private set; }

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand ConfirmAsyncCommand { get; }

        public IAsyncCommand BackAsyncCommand { get; }
        public EditBirthDateViewModel(ITaskManagerFactory taskManagerFactory,
                                      ICacheUpdateService cacheUpdateService,
                                      IScaManager scaManager,
                                      IEventTracker eventTracker,
                                      INavigationService navigationService,
                                      IUserProfileService userProfileService,
                                      ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                      BirthDateViewModel birthDateViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _birthDateViewModel = birthDateViewModel;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _userProfileService = userProfileService;
            _countryConfigurationProvider = countryConfigurationProvider;
            RetryAsyncCommand = Command.Async(ExecuteRetryCommandAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmCommandAsync);
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
        }


        /// <summary>
        /// Reruns the full load through the task manager, which supplies the cancellation token, so
        /// constraints and the navigation parameter are both fetched again.
        /// </summary>
        private Task ExecuteRetryCommandAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(StartAsync);
        }

        /// <summary>
        /// Validators are installed before the parameter's date and format reach the inner view
        /// model; if no parameter is available, the inner view model keeps the date it already had.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await SetEditMyProfileConstraintsAsync(cancellationToken);
            SetValidators();
            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<EditBirthDateParameter>();
                if (parameter != null)
                {
                    var birthDate = parameter.BirthDate;
                    var dateFormat = parameter.DateFormat;

                    if (_birthDateViewModel != null)
                    {
                        _birthDateViewModel.BirthDate = birthDate;
                        _birthDateViewModel.DateFormat = dateFormat;
                    }
                }
            }

            // Reached only when every await above succeeded, which clears any error kind left from
            // an earlier attempt.
            ServiceErrorKind = ServiceErrorKind.None;
        }

        private async Task ExecuteConfirmCommandAsync()
        {
            // The click is tracked before any check, so confirmations rejected by validation are
            // recorded too.
            _eventTracker.Click("EditBirthDateConfirmClicked", "EditBirthDate", "UserProfile", null);

            if (_birthDateViewModel == null)
            {
                return;
            }

            // On an invalid date the method returns with the modal still open and nothing sent to
            // the profile service.
            var isValid = await _birthDateViewModel.SetBirthDateValidityAsync();

            if (!isValid)
            {
                return;
            }

            // The busy counter is raised only after validation passes, and the finally block
            // lowers it even when the save or the dismissal throws.
            IncrementBusyCounter();

            try
            {
                // Only BirthDate is set on the profile model, and .Date drops the time of day; for
                // example, 1990-05-14 13:30 is sent as 1990-05-14 00:00. The modal is dismissed
                // only after this save completes.
                await TaskManager.ExecuteWithCancellationToken(ct => _userProfileService.EditUserProfileAsync(new UserProfileModel { BirthDate = _birthDateViewModel.BirthDate.Date }, ct));
                await _navigationService.DismissModalAsync(NavigationKey, "UserProfile", null);
            }
            
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Dismisses without saving; the tracker call is null-conditional, so a missing tracker
        /// does not stop the dismissal.
        /// </summary>
        private Task ExecuteBackAsync()
        {
            _eventTracker?.Click("EditBirthDateCancelClicked", NavigationKey, "UserProfile", null);
            return _navigationService.DismissModalAsync(NavigationKey, "UserProfile", null);
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            // The inner view model's changes are forwarded so that bindings to the pass-through
            // properties here refresh.
            if (_birthDateViewModel != null)
            {
                _birthDateViewModel.PropertyChanged += OnBirthDateViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// The same property name is re-raised, which works because each pass-through property here
        /// (IsBirthDateValid, SelectedDateText, InvalidMessage) has the same name as the inner
        /// property it reads.
        /// </summary>
        private void OnBirthDateViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;
            RaisePropertyChanged(propertyName);
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            // If this runs after Cleanup has cleared the field, the null check skips the detach.
            if (_birthDateViewModel != null)
            {
                _birthDateViewModel.PropertyChanged -= OnBirthDateViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// Takes the first constraint whose key is Birthdate and stops; any later Birthdate entries
        /// are ignored. When the configuration, its MyProfile section or a matching entry is
        /// missing, the field keeps its previous value.
        /// </summary>
        private async Task SetEditMyProfileConstraintsAsync(CancellationToken cancellationToken)
        {
            var constraints = (await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.MyProfile?.Constraints;

            if (constraints != null)
            {
                foreach (var constraint in constraints)
                {
                    if (constraint.Key == PersonalDataType.Birthdate)
                    {
                        _birthDateConstraints = constraint;
                        return;
                    }
                }
            }
        }

        private void SetValidators()
        {
            if (_birthDateConstraints == null)
            {
                return;
            }

            // A null Validators list yields an empty array, and descriptors whose ToValidator
            // returns null are dropped; three descriptors with one unconvertible give two
            // validators.
            var validators = _birthDateConstraints.Validators?.Select(e => e.ToValidator()).Where(e => e != null).ToArray() ?? new IValidator[0];
            _birthDateViewModel?.ExtractValidators(validators);
        }

        /// <summary>
        /// After this, the inner view model is cleaned up and released, so pass-through getters
        /// return null or false and the BirthDate setter does nothing.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _birthDateConstraints = null;
            _birthDateViewModel?.Cleanup();
            _birthDateViewModel = null;
        }
    }
}
