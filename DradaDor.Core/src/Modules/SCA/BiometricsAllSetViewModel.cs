/*
 * Drives the screen shown once biometric setup is finished and decides where the user goes next.
 * StartAsync reads a BiometricsParameter into _sourcePage and DescriptionForAllSet. Done and Close
 * both route through GetNavigationNextAsync, which returns to the user profile or to the home page
 * based on _sourcePage. Done also catches ScaException, stores its type in _errorType and turns it
 * into ErrorData and a display type. For a dialog it then runs the primary or secondary handler,
 * and both handlers branch on that stored _errorType.
 */
using DradaDor.Base.Services.Cache;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Modules;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions;
using DradaDor.Models.Navigation;
using ScaErrorType = DradaDor.Base.Services.ErrorManagement.Exceptions.ScaErrorType;
using ScaException = DradaDor.Base.Services.ErrorManagement.Exceptions.ScaException;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsAllSetViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;

        private readonly INavigationService _navigationService;

        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;

        private readonly IDialogService _dialogService;

        /// <summary>
        /// Set only from the start parameter; "UserProfile" makes navigation dismiss back to the
        /// profile, while any other value, including null, leads to the home page.
        /// </summary>
        private string _sourcePage;

        /// <summary>
        /// Passed as the origin key in every navigation call made from this screen.
        /// </summary>
        private static string NavigationKey => "BiometricsAllSet";

        /// <summary>
        /// Filled from a caught ScaException in FinishRegistrationAsync; it stays null until such
        /// an exception yields displayable data.
        /// </summary>
        public ScaErrorData ErrorData { get; private set; }

        private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;

        public ScaErrorDisplayMessageType ScaErrorDisplayMessageType
        {
            get => _scaErrorDisplayMessageType;
            set => Set(ref _scaErrorDisplayMessageType, value);
        }

        private string _descriptionForAllSet;

        public string DescriptionForAllSet
        {
            get => _descriptionForAllSet;
            set => Set(ref _descriptionForAllSet, value);
        }

        public IAsyncCommand ErrorPrimaryButtonAsyncCommand { get; }

        public IAsyncCommand ErrorSecondaryButtonAsyncCommand { get; }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand DoneAsyncCommand { get; }

        /// <summary>
        /// Holds the type of the last caught ScaException, so a dialog button press can be mapped
        /// to an action after the exception itself is gone; it keeps its default value until the
        /// first catch.
        /// </summary>
        private ScaErrorType _errorType;
        public BiometricsAllSetViewModel(ITaskManagerFactory taskManagerFactory,
                                         ICacheUpdateService cacheUpdateService,
                                         IScaManager scaManager,
                                         IEventTracker eventTracker,
                                         INavigationService navigationService,
                                         ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                         IDialogService dialogService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _dialogService = dialogService;
            ErrorPrimaryButtonAsyncCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            ErrorSecondaryButtonAsyncCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            DoneAsyncCommand = Command.Async(ExecuteDoneAsync);
        }


        /// <summary>
        /// Configuration-related errors send the user to BiometricsRegistration, ExceptionOccurred
        /// clears the error state and retries the whole finish step, and BiometricsNotEnrolled only
        /// clears the error state. ManagerNotStarted and any unlisted type do nothing.
        /// </summary>
        private async Task ExecuteErrorSecondaryButtonAsync()
        {
            switch (_errorType)
            {
                case ScaErrorType.BiometricsDataAlreadyConfigured:
                case ScaErrorType.SCANotConfigured:
                case ScaErrorType.DeviceNotRegistered:
                    await _navigationService.NavigateToAsync(
                        NavigationKey,
                        "BiometricsRegistration");
                    break;
                case ScaErrorType.ExceptionOccurred:
                    // The error display is reset before the retry, so a retry that succeeds leaves
                    // no stale error, while a retry that fails sets it again in
                    // FinishRegistrationAsync.
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;

                    await TaskManager.ExecuteWithCancellationToken(FinishRegistrationAsync);
                    break;
                case ScaErrorType.BiometricsNotEnrolled:
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    break;
                case ScaErrorType.ManagerNotStarted:
                    break;
            }
        }

        /// <summary>
        /// Only BiometricsNotEnrolled reacts to the primary button, by hiding the error; for every
        /// other type the press is a no-op.
        /// </summary>
        private Task ExecuteErrorPrimaryButtonAsync()
        {
            if (_errorType == ScaErrorType.BiometricsNotEnrolled)
            {
                ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
            }

            return Task.CompletedTask;
        }

        private Task ExecuteDoneAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(FinishRegistrationAsync);
        }

        /// <summary>
        /// The click is tracked with the source page, or "CardList" when none was passed, and then
        /// navigation is attempted. Only ScaException is caught here; other exceptions propagate to
        /// the task manager.
        /// </summary>
        private async Task FinishRegistrationAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Click("BiometricsDoneClick",
                "BiometricsAllSet",
                _sourcePage ?? "CardList");

            try
            {
                await GetNavigationNextAsync(_sourcePage, cancellationToken);
            }
            catch (ScaException ex)
            {
                _errorType = ex.ErrorType;

                ErrorData = ScaExceptionHelper.GetExceptionData(ex);

                // With no error data, the error type is still recorded but the display type is
                // left as it was, so nothing is shown.
                if (ErrorData == null)
                {
                    return;
                }

                ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(ex, false);

                // Only the DialogBox display type is handled here; any other display type is left
                // in ScaErrorDisplayMessageType for the view to render.
                if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
                {
                    // Without primary text a single-button dialog is shown using the secondary
                    // text, and once it is closed the secondary handler always runs.
                    if (string.IsNullOrWhiteSpace(ErrorData.PrimaryButtonText))
                    {
                        await _dialogService.ShowAsync(
                            ErrorData.Title,
                            ErrorData.Message,
                            ErrorData.SecondaryButtonText,
                            cancellationToken);

                        await ExecuteErrorSecondaryButtonAsync();
                    }
                    else
                    {
                        // The two-button dialog returns true when the primary action is chosen;
                        // any other outcome is treated as the secondary button.
                        var primaryActionPressed = await _dialogService.ShowAsync(
                            ErrorData.Title,
                            ErrorData.Message,
                            ErrorData.SecondaryButtonText,
                            ErrorData.PrimaryButtonText, false, cancellationToken);

                        if (primaryActionPressed)
                        {
                            await ExecuteErrorPrimaryButtonAsync();
                        }
                        else
                        {
                            await ExecuteErrorSecondaryButtonAsync();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaves this screen by dismissing the top page toward UserProfile and hands the profile a
        /// BiometricsParameter that names this screen as its source.
        /// </summary>
        private Task NavigateToUserProfileAsync()
        {
            var parameter = new BiometricsParameter(false, NavigationKey);

            return _navigationService.DismissTopAsync(
                NavigationKey,
                "UserProfile",
                parameter);
        }

        /// <summary>
        /// The click is always tracked with "CardList" as the target. While an error is displayed,
        /// Close behaves like the primary button and does not navigate; otherwise it navigates like
        /// Done but without the ScaException handling.
        /// </summary>
        private Task ExecuteCloseAsync()
        {
            _eventTracker?.Click(
                "BiometricsCloseClick",
                "BiometricsAllSet",
                "CardList");

            if (ScaErrorDisplayMessageType != ScaErrorDisplayMessageType.NoError)
            {
                return ExecuteErrorPrimaryButtonAsync();
            }

            return TaskManager.ExecuteWithCancellationToken(ct => GetNavigationNextAsync(_sourcePage, ct));
        }

        /// <summary>
        /// Cancellation is checked before a target is chosen. For example, "UserProfile" leads to a
        /// dismiss toward the profile, while null or any other string leads to the home-page route.
        /// </summary>
        private Task GetNavigationNextAsync(string sourcePage, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            return sourcePage == "UserProfile"
                ? NavigateToUserProfileAsync()
                : NavigateToCardListAsync();
        }

        /// <summary>
        /// When there is no reader or no parameter, _sourcePage and the description keep their
        /// current values.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync();

            BiometricsParameter parameter = null;

            if (ParameterReader != null)
            {
                parameter = await ParameterReader.ReadAsync<BiometricsParameter>();
            }

            if (parameter == null)
            {
                return;
            }

            _sourcePage = parameter.SourcePage;

            DescriptionForAllSet = parameter.DescriptionForAllSet;
        }

        /// <summary>
        /// Runs the home navigation as its own task-manager execution, which supplies its own
        /// cancellation token.
        /// </summary>
        private Task NavigateToCardListAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(NavigateToHomePageAsync);
        }

        private async Task NavigateToHomePageAsync(CancellationToken cancellationToken)
        {
            // Whether the country configuration makes the home page available decides which
            // destination key is used.
            var homePageDestinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(
                await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken));

            await _navigationService.NavigateToAsync(NavigationKey, homePageDestinationKey);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The backing fields are assigned directly instead of through the property setters, so
            // Set is not called for them during cleanup.
            _sourcePage = null;
            _descriptionForAllSet = null;
        }
    }
}
