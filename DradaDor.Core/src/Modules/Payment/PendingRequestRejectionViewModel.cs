/*
 * Screen view model shown after a pending request is rejected: it tracks a display event on start
 * and offers two buttons, close and acknowledge, that each log their own click and then navigate
 * to the same home destination. StartAsync must run before either button, since it fills the
 * destination key and event page name that the click handlers read; Cleanup clears them again.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Navigation;
using DradaDor.Models.Monitoring;

namespace DradaDor.Core.Modules.Payment
{
    public class PendingRequestRejectionViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Both are set in StartAsync with home-page availability fixed to true, and are null
        /// before it runs or after Cleanup.
        /// </summary>
        private string _homePageDestinationKey;
        private string _destinationEventPage;

        /// <summary>
        /// Source key passed to navigation, naming this screen as the origin.
        /// </summary>
        private static string NavigationKey => "PendingRequestRejection";

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand IGotItAsyncCommand { get; }

        public PendingRequestRejectionViewModel(ITaskManagerFactory taskManagerFactory,
                                                ICacheUpdateService cacheUpdateService,
                                                IScaManager scaManager,
                                                IEventTracker eventTracker,
                                                INavigationService navigationService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            IGotItAsyncCommand = Command.Async(ExecuteIGotItAsync);
        }

        private Task ExecuteCloseAsync()
        {
            // Routed through the view model's TaskManager, which supplies the cancellation token
            // that CloseAsync takes.
            return TaskManager.ExecuteWithCancellationToken(CloseAsync);
        }

        private async Task CloseAsync(CancellationToken cancellationToken)
        {
            // The null-conditional skips tracking when no tracker was injected, but the navigation
            // below still happens.
            _eventTracker?.Click("PendingRequestRejectionCloseButtonClicked", "PendingRequestRejected", _destinationEventPage, null);
            await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
        }

        private Task ExecuteIGotItAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(IGotItAsync);
        }

        private async Task IGotItAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Click("PendingRequestRejectionIGotItButtonClicked", "PendingRequestRejected", _destinationEventPage, null);
            // Same navigation as CloseAsync; only the tracked click name differs.
            await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Display("PendingRequestRejected");

            // Unlike the success screen, availability is not asked of the configuration here; true
            // is passed for both derived values.
            _homePageDestinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(true);
            _destinationEventPage = EventPage.GetEventPageDestination(true);

            return Task.CompletedTask;
        }
        public override void Cleanup()
        {
            base.Cleanup();

            _homePageDestinationKey = null;
            _destinationEventPage = null;
        }
    }
}
