/*
 * Drives the pending-activation screen, which offers two actions: go on to card settings, or
 * cancel back to a home destination. StartAsync loads the card settings parameter passed in
 * through navigation. The card settings command depends on that parameter and throws if it, its
 * card reference or its card class is missing, while cancel works without it. Both actions record
 * a click event before navigating, and Cleanup clears the parameter.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardsList
{
    public class PendingActivationViewModel : ViewModelBase
    {
        private static string NavigationKey => "PendingActivation";
        private const string CardParameterNullMessage = "Card parameter is null.";
        private const string MandatoryCardParametersMissingMessage = "One or more mandatory card parameter is null.";

        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IEventTracker _eventTracker;
        private CardSettingsParameter _cardSettingsParameter;

        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand NavigateToCardSettingsAsyncCommand { get; }

        public PendingActivationViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _eventTracker = eventTracker;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            NavigateToCardSettingsAsyncCommand = Command.Async(ExecuteNavigateToCardSettingsAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a parameter reader the parameter stays null, so navigating to card settings
            // throws in CheckCardParamater.
            if (ParameterReader != null) _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();
        }

        private Task ExecuteNavigateToCardSettingsAsync()
        {
            CheckCardParamater();

            _eventTracker.Click(_cardSettingsParameter.ProductReference,
                "PendingActivationCardSettingsClicked",
                "PendingActivation",
                "CardSettings");

            // Passes on a new parameter copied field by field from the received one, not the same
            // instance.
            var cardSettingNavigationParameter = new CardSettingsParameter(_cardSettingsParameter.ProductReference, _cardSettingsParameter.CardRef,
                                                                           _cardSettingsParameter.CardClass, _cardSettingsParameter.CardPositionInList,
                                                                           _cardSettingsParameter.CardProviderSupportNumber);
            return _navigationService.NavigateToAsync(NavigationKey, "CardSettings", cardSettingNavigationParameter);
        }

        /// <summary>
        /// Enforces the preconditions of the card settings navigation: a loaded parameter with
        /// non-null CardRef and CardClass. Product reference, position and support number are not
        /// checked.
        /// </summary>
        private void CheckCardParamater()
        {
            if (_cardSettingsParameter == null)
                throw new ArgumentNullException(CardParameterNullMessage);

            if (_cardSettingsParameter.CardRef == null || _cardSettingsParameter.CardClass == null)
                throw new ArgumentNullException(MandatoryCardParametersMissingMessage);
        }

        private Task ExecuteCancelAsync()
        {
            // Runs the cancel flow through the task manager, which supplies the cancellation token
            // passed to CancelAsync.
            return TaskManager.ExecuteWithCancellationToken(CancelAsync);
        }

        private async Task CancelAsync(CancellationToken cancellationToken)
        {
            // Whether the home page is available decides both where the modal is dismissed to and
            // the page name reported with the click event.
            var displayHomePage = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
            var homePageDestinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(displayHomePage);

            // The null-conditional access lets cancel work even when no parameter was read; the
            // event then reports a null product reference.
            _eventTracker.Click(_cardSettingsParameter?.ProductReference,
                                "PendingActivationCancelButtonClicked",
                                "PendingActivation",
                                EventPage.GetEventPageDestination(displayHomePage));

            await _navigationService.DismissModalAsync(NavigationKey, homePageDestinationKey);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // After this, the card settings command throws ArgumentNullException.
            _cardSettingsParameter = null;
        }
    }
}
