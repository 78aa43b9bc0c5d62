/*
 * Holds the Discover screen's view-state value, records a display event whenever a state is set,
 * and offers an add-card command. SetDataAsync stores the value through the base class, tracks it,
 * then raises a change for DiscoverViewState so bindings re-read it. The add-card command may
 * first ask the country configuration whether a card home page exists; that answer picks both the
 * navigation target and the tracked destination page, and the click is tracked before navigating.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models;
using DradaDor.Models.Enums.Affiliates;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.DiscoverViewState
{
    public class DiscoverViewStateComponentViewModel : ComponentViewModelBase<DiscoverViewStateType>, IDiscoverViewStateComponentViewModel
    {
        private readonly IEventTracker _eventTracker;
        private readonly ITaskManagerFactory _taskManagerFactory;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly INavigationService _navigationService;
        public IErrorHandler ErrorHandler { get; }
        /// <summary>
        /// This property has the same name as the type Models.Navigation.NavigationKey, which is
        /// why the other navigation keys in this class are written with the fully qualified type
        /// name.
        /// </summary>
        private static string NavigationKey => Models.Navigation.NavigationKey.Affiliates;
        /// <summary>
        /// Reads the stored component data, passing Viewing as the default value; bindings refresh
        /// it only through the change raised at the end of SetDataAsync.
        /// </summary>
        public DiscoverViewStateType DiscoverViewState => GetDataOrDefault(DiscoverViewStateType.Viewing);

        public override Enum ComponentType => DiscoverComponentType.DiscoverViewStateComponent;
        public IAsyncCommand AddCardAsyncCommand { get; }

        public DiscoverViewStateComponentViewModel(IErrorHandler errorHandler,
                                                   INavigationService navigationService,
                                                   IEventTracker eventTracker,
                                                   ITaskManagerFactory taskManagerFactory,
                                                   IScaManager scaManager,
                                                   ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider)
            : base(taskManagerFactory, scaManager)
        {
            ErrorHandler = errorHandler;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _taskManagerFactory = taskManagerFactory;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;

            // ErrorHandler is given to the command factory as the command's error handler, so the
            // async body has no try/catch of its own.
            AddCardAsyncCommand = Command.Async(ExecuteAddCardCommandAsync, errorHandler: ErrorHandler);
        }

        private async Task ExecuteAddCardCommandAsync()
        {
            // These defaults (card list key and CardList event page) are used as they are when no
            // country features provider was injected.
            var cardListNavigationKey = Models.Navigation.NavigationKey.CardsList;
            var eventDestinationPage = EventPage.CardList;

            if(_countryFeaturesConfigurationProvider != null)
            {
                // The check runs through a task manager from the factory, with
                // cancelPreviousOperationIfAny set to false so that it does not ask to cancel an
                // operation already running there.
                var hasCardHomePage = await _taskManagerFactory.Get().ExecuteWithCancellationToken(ct =>
                    _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(ct), cancelPreviousOperationIfAny: false);

                // The key and the event page come from the same flag, so the tracked destination
                // always matches where navigation goes.
                cardListNavigationKey = Models.Navigation.NavigationKey.GetHomePageDestinationKey(hasCardHomePage);
                eventDestinationPage = EventPage.GetEventPageDestination(hasCardHomePage);
            }

            // The click is recorded before navigation starts, so it is logged even if navigation
            // later fails.
            _eventTracker.Click(EventNames.AddCardFromDiscover, EventPage.DiscoverMap, eventDestinationPage);
            await _navigationService.NavigateToAsync(NavigationKey, cardListNavigationKey);
        }

        public override async Task SetDataAsync(DiscoverViewStateType discoverViewState, CancellationToken cancellationToken)
        {
            // The base call stores the value first, so the DiscoverViewState getter already
            // returns the new state when the change is raised below.
            await base.SetDataAsync(discoverViewState, cancellationToken);

            // Viewing records no event. Any state without a case of its own is reported as
            // NotTracked, with its name as data; for a value named X the data is
            // "DiscoverViewStateType X".
            switch (discoverViewState)
            {
                case DiscoverViewStateType.NoMapEdp:
                    _eventTracker.Display(EventNames.DiscoverNoMapNeeded);
                    break;
                case DiscoverViewStateType.NoCardInWalletForJourney:
                    _eventTracker.Display(EventNames.DiscoverNoCard);
                    break;
                case DiscoverViewStateType.Viewing:
                    break;
                default:
                    _eventTracker.Display(EventNames.NotTracked, new List<KeyValuePair<string, string>>
                    {
                        new(EventDataName.EnumName, (nameof(DiscoverViewStateType) + " " + discoverViewState.ToString()))
                    });
                    break;

            }

            RaisePropertyChanged(nameof(DiscoverViewState));
        }
    }
}
