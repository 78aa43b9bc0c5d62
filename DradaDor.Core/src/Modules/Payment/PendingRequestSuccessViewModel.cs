/*
 * Screen view model shown after a pending request is approved: it tracks a display event when
 * started and exposes a single close command. Closing asks the country feature configuration
 * whether a home page is available and uses that one answer to pick both the navigation
 * destination and the page name sent with the click event, so the choice is made fresh on each
 * click rather than at start.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Navigation;
using DradaDor.Models.Monitoring;

namespace DradaDor.Core.Modules.Payment
{
    public class PendingRequestSuccessViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;

        private static string NavigationKey => "PendingRequestSuccess";

        public IAsyncCommand CloseAsyncCommand { get; }
        public PendingRequestSuccessViewModel(ITaskManagerFactory taskManagerFactory,
                                              ICacheUpdateService cacheUpdateService,
                                              IScaManager scaManager,
                                              IEventTracker eventTracker,
                                              INavigationService navigationService,
                                              ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
        }


        private Task ExecuteCloseAsync()
        {
            // Runs through TaskManager, which supplies the cancellation token passed on to the
            // configuration lookup.
            return TaskManager.ExecuteWithCancellationToken(CloseAsync);
        }

        private async Task CloseAsync(CancellationToken cancellationToken)
        {
            // The same flag drives both derived values below, keeping the tracked page and the
            // actual destination in step; a false answer selects the no-home-page variant of each.
            bool isHomePageVisible = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
            string destinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageVisible);
            string pageName = EventPage.GetEventPageDestination(isHomePageVisible);

            _eventTracker?.Click("PendingRequestSuccessCloseClick", "PendingRequestApproved", pageName);
            await _navigationService.NavigateToAsync(NavigationKey, destinationKey);
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Display("PendingRequestApproved");

            // The base start runs after the display event is tracked.
            return base.StartAsync();
        }
    }
}
