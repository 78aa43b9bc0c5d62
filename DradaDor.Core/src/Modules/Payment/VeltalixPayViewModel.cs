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
    /// <summary>
    /// Welcome screen of the Veltalix Pay enrolment: the user closes it back to the card details or
    /// continues to the terms and conditions with the same card.
    /// </summary>
    public class VeltalixPayViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        private CardDigitizeParameter _cardDigitizeParameter;

        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand ContinueAsyncCommand { get; }

        private static string NavigationKey => "VeltalixPay";

        public VeltalixPayViewModel(ITaskManagerFactory taskManagerFactory,
                                    ICacheUpdateService cacheUpdateService,
                                    INavigationService navigationService,
                                    IEventTracker eventTracker,
                                    IScaManager scaManager)
                : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;

            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
            ContinueAsyncCommand = Command.Async(ExecuteContinueCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                _cardDigitizeParameter = await ParameterReader.ReadAsync<CardDigitizeParameter>();
            }

            _eventTracker.Display(_cardDigitizeParameter?.ProductRef, "VeltalixPayPresentationScreen");
        }

        private Task ExecuteCancelCommandAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Cancel", "VeltalixPayPresentationScreen", "CardDetails");
            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private Task ExecuteContinueCommandAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Continue", "VeltalixPayPresentationScreen", "EpayTermAndConditions");
            return _navigationService.NavigateToAsync(NavigationKey, "VeltalixPayTermsAndConditions", _cardDigitizeParameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _cardDigitizeParameter = null;
        }
    }
}
