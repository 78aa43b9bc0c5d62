/*
 * Shows the screen for a card digitization that has stalled, and lets the user cancel or retry.
 * StartAsync loads the CardDigitizeParameter and records a display event. Each command records a
 * click event and then navigates: Cancel dismisses the modal back to "CardDetails", while Retry
 * replaces this screen with the terms screen. The parameter read at start is shared by both
 * commands.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Payment
{
    public class VeltalixPayDigitizationStuckViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Set only in StartAsync, and only when a ParameterReader exists. Every use reads it
        /// through ?., so the events and Retry still run when it is null; they then send a null
        /// ProductRef or pass a null parameter.
        /// </summary>
        private CardDigitizeParameter _cardDigitizeParameter;

        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand RetryAsyncCommand { get; }

        /// <summary>
        /// Identifies this screen as the source for the DismissModalAsync and ReplaceAsync calls.
        /// </summary>
        private static string NavigationKey => "VeltalixPayDigitizationStuck";

        public VeltalixPayDigitizationStuckViewModel(ITaskManagerFactory taskManagerFactory,
                                                    ICacheUpdateService cacheUpdateService,
                                                    INavigationService navigationService,
                                                    IEventTracker eventTracker,
                                                    IScaManager scaManager)
                : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;

            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                _cardDigitizeParameter = await ParameterReader.ReadAsync<CardDigitizeParameter>();
            }

            // Runs even when no parameter was read; the screen is then tracked with a null
            // ProductRef.
            _eventTracker.Display(_cardDigitizeParameter?.ProductRef, "VeltalixPayDigitizationStuckScreen");
        }

        private Task ExecuteCancelCommandAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Cancel", "VeltalixPayDigitizationStuckScreen", "CardDetails");
            // The close event and this dismissal both name "CardDetails" as the screen the user
            // returns to.
            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private Task ExecuteRetryCommandAsync()
        {
            // The event names the terms screen as its target while the navigation key is
            // "VeltalixPayTermsAndConditions"; the two strings differ on purpose and must each
            // match their own consumer.
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "EPayDigitizationStuckRetry", "VeltalixPayDigitizationStuckScreen", "EpayTermAndConditions");
            // ReplaceAsync passes the same parameter to the terms screen, so retrying starts over
            // with the same product and card.
            return _navigationService.ReplaceAsync(NavigationKey, "VeltalixPayTermsAndConditions", _cardDigitizeParameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Clears the parameter after the base cleanup, so any later command sends a null
            // ProductRef.
            _cardDigitizeParameter = null;
        }
    }
}
