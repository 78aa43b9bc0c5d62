/*
 * Prepares and runs the screen that confirms rejecting a pending payment request. StartAsync
 * records a display event, asks the country configuration whether the home page is available,
 * caches the matching home destination key and event page name, then loads the current payment
 * transaction into Transaction. Reject hands that transaction to the SCA facade under a token from
 * TaskManager and then moves to the rejection screen. Go back and close track a click and navigate
 * right away, outside TaskManager. Each click event uses "RejectPendingRequestValidation" as its
 * screen name.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Navigation;
using DradaDor.Models.Monitoring;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Payment
{
    /// <summary>
    /// Confirmation step before rejecting a pending request: reject, go back to the details modal,
    /// or close to home.
    /// </summary>
    public class PendingRequestWarningViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly IScaFacade _scaFacade;
        private readonly IScaTransactionService _scaTransactionService;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        /// <summary>
        /// Filled by StartAsync and set to null by Cleanup; the close button reads it as its
        /// navigation target.
        /// </summary>
        private string _homePageDestinationKey;
        /// <summary>
        /// Comes from the same home-availability flag as the destination key, so the page name
        /// tracked for close matches where close navigates.
        /// </summary>
        private string _destinationEventPage;

        /// <summary>
        /// Holds whatever the last StartAsync fetched, and is the value passed to the facade when
        /// the user rejects.
        /// </summary>
        public AuthenticationTransactionBase Transaction { get; private set; }

        private static string NavigationKey => "PendingRequestWarning";

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand GoBackAsyncCommand { get; }

        public IAsyncCommand RejectAsyncCommand { get; }
        public PendingRequestWarningViewModel(ITaskManagerFactory taskManagerFactory,
                                              ICacheUpdateService cacheUpdateService,
                                              IScaManager scaManager,
                                              IEventTracker eventTracker,
                                              IScaFacade scaFacade,
                                              IScaTransactionService scaTransactionService,
                                              INavigationService navigationService,
                                              ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _scaFacade = scaFacade;
            _scaTransactionService = scaTransactionService;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            GoBackAsyncCommand = Command.Async(ExecuteGoBackAsync);
            RejectAsyncCommand = Command.Async(ExecuteRejectAsync);
        }


        private Task ExecuteRejectAsync()
        {
            // TaskManager supplies the cancellation token, which RejectPendingRequestAsync
            // forwards to the facade call.
            return TaskManager.ExecuteWithCancellationToken(RejectPendingRequestAsync);
        }

        /// <summary>
        /// Navigation to the rejection screen happens only after the facade call returns; if it
        /// throws, the user stays on this screen.
        /// </summary>
        private async Task RejectPendingRequestAsync(CancellationToken cancellationToken)
        {
            // Tracked before the facade call, so the click is recorded even when the rejection
            // then fails.
            _eventTracker?.Click("PendingRequestWarningRejectButtonClicked", "RejectPendingRequestValidation", "PendingRequestReject");

            // Transaction may still be null here if StartAsync found no pending transaction for
            // payment.
            await _scaFacade.RejectTransactionAsync(Transaction, cancellationToken);

            // The rejection screen receives no parameter and works out its own home destination.
            await _navigationService.NavigateToAsync(NavigationKey, "PendingRequestRejection");
        }

        /// <summary>
        /// Going back dismisses this modal to the details screen instead of pushing a new page.
        /// </summary>
        private Task ExecuteGoBackAsync()
        {
            _eventTracker?.Click("PendingRequestWarningGoBackButtonClicked", "RejectPendingRequestValidation", "PendingRequestDetailed");

            return _navigationService.DismissModalAsync(NavigationKey, "PendingRequestDetails");
        }

        /// <summary>
        /// Unlike reject, this runs outside TaskManager and gets no cancellation token.
        /// </summary>
        private Task ExecuteCloseAsync()
        {
            _eventTracker?.Click("PendingRequestWarningCloseButtonClicked", "RejectPendingRequestValidation", _destinationEventPage);

            // A null key is passed through as is if StartAsync has not yet set it or Cleanup has
            // cleared it.
            return _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Display("RejectPendingRequestValidation");

            // The home destination is cached here, so Close depends on StartAsync having completed
            // first.
            bool isHomePageVisible = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
            // Both values come from one flag, so a country without the home page gets the
            // alternative key and the alternative page name together.
            _homePageDestinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageVisible);
            _destinationEventPage = EventPage.GetEventPageDestination(isHomePageVisible);

            // Runs after the destinations are cached, so the close target is already set while the
            // transaction is still loading.
            AuthenticationTransactionBase transaction = await _scaTransactionService.GetTransactionForPaymentAsync(cancellationToken);
            // A null result clears any previously set Transaction.
            if (transaction != null)
            {
                Transaction = transaction;
            }
            else
            {
                Transaction = null;
            }
        }

        /// <summary>
        /// Only the cached destinations are reset here; Transaction keeps its value until the next
        /// StartAsync replaces it.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _homePageDestinationKey = null;
            _destinationEventPage = null;
        }
    }
}
