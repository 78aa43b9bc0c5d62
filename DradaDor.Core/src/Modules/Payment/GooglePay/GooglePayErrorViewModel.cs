/*
 * Drives a modal error screen in the Google Pay payment module. Starting it only records a display
 * analytics event, and its one cancel command records a click and then dismisses the modal toward
 * the "CardDetails" destination.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Core.Modules.Payment.GooglePay
{
    public class GooglePayErrorViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        public IAsyncCommand CancelAsyncCommand { get; }

        /// <summary>
        /// Names this screen to the navigation service as the source of the dismissal.
        /// </summary>
        private static string NavigationKey => "GooglePayError";
        public GooglePayErrorViewModel(ITaskManagerFactory taskManagerFactory,
                                       ICacheUpdateService cacheUpdateService,
                                       IScaManager scaManager,
                                       INavigationService navigationService,
                                       IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            CancelAsyncCommand = Command.Async(CancelAsync);
        }


        /// <summary>
        /// Completes synchronously, because nothing is loaded and the screen only needs its display
        /// event.
        /// </summary>
        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("GpayDigitizationError");

            return Task.CompletedTask;
        }

        /// <summary>
        /// Tracks the click before dismissing, with null passed as the dismissal parameter.
        /// </summary>
        private Task CancelAsync()
        {
            _eventTracker.Click("Cancel", "GpayDigitizationError", "CardDetails");

            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails", null);
        }
    }
}
