using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Payment
{
    /// <summary>
    /// Shows the wallet provider's terms for the card. They can be accepted once read to the end
    /// (or at once when the provider needs no approval); accepting starts the digitization screen.
    /// </summary>
    public class VeltalixPayTermsAndConditionsViewModel : ViewModelBase
    {
        private readonly IEPayController _ePayController;
        private readonly INavigationService _navigationService;
        private readonly IBrowserService _browserService;
        private readonly IEventTracker _eventTracker;

        private CardDigitizeParameter _cardDigitizeParameter;
        private EPayTermsAndConditionInformationBase _termsAndConditionInformation;
        private string _terms;
        private bool _canConfirm;

        public string Terms
        {
            get => _terms;
            private set => Set(ref _terms, value);
        }

        public bool CanConfirm
        {
            get => _canConfirm;
            private set => Set(ref _canConfirm, value);
        }

        public IAsyncCommand<CancellationToken> AcceptCommand { get; }
        public IAsyncCommand<bool> WebviewScrolledAsyncCommand { get; }
        public IAsyncCommand<string> OpenUrlAsyncCommand { get; }

        private static string NavigationKey => "VeltalixPayTermsAndConditions";

        public VeltalixPayTermsAndConditionsViewModel(ITaskManagerFactory taskManagerFactory,
                                                      ICacheUpdateService cacheUpdateService,
                                                      IEPayController ePayController,
                                                      INavigationService navigationService,
                                                      IBrowserService browserService,
                                                      IEventTracker eventTracker,
                                                      IScaManager scaManager)
                : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _ePayController = ePayController;
            _navigationService = navigationService;
            _browserService = browserService;
            _eventTracker = eventTracker;

            AcceptCommand = Command<CancellationToken>.Async(ExecuteAcceptCommandAsync);
            WebviewScrolledAsyncCommand = Command<bool>.Async(ExecuteWebviewScrolledCommandAsync);
            OpenUrlAsyncCommand = Command<string>.Async(ExecuteOpenUrlCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                _cardDigitizeParameter = await ParameterReader.ReadAsync<CardDigitizeParameter>();
            }

            _eventTracker.Display(_cardDigitizeParameter?.ProductRef, "EpayTermAndConditions");

            _termsAndConditionInformation = await _ePayController.GetTermsAndConditionsAsync(_cardDigitizeParameter?.CardClass, _cardDigitizeParameter?.CardRef, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            if (string.IsNullOrWhiteSpace(_termsAndConditionInformation?.TermsAndCondition))
            {
                throw new GeneralPaymentException(GeneralPaymentErrorMessage.TermsAndConditionsNotLoaded);
            }

            Terms = _termsAndConditionInformation.TermsAndCondition;
            CanConfirm = _termsAndConditionInformation.NoNeedToApprove;
        }

        private Task ExecuteWebviewScrolledCommandAsync(bool isScrolledToEnd)
        {
            // Once the end was reached the terms stay acceptable, even when scrolling back up.
            CanConfirm = CanConfirm || isScrolledToEnd;
            return Task.CompletedTask;
        }

        private Task ExecuteOpenUrlCommandAsync(string url)
        {
            return string.IsNullOrWhiteSpace(url) ? Task.CompletedTask : _browserService.OpenInAppAsync(url);
        }

        private async Task ExecuteAcceptCommandAsync(CancellationToken cancellationToken)
        {
            if (!CanConfirm || _termsAndConditionInformation == null)
            {
                return;
            }

            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Accept", "EpayTermAndConditions", "EpayDigitization");

            IncrementBusyCounter();
            try
            {
                await _ePayController.AcceptTermsAndConditionsAsync(_termsAndConditionInformation, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
            cancellationToken.ThrowIfCancellationRequested();

            var parameter = new CardDigitizationParameter
            {
                ProductRef = _cardDigitizeParameter?.ProductRef,
                CardRef = _cardDigitizeParameter?.CardRef,
                CardClass = _cardDigitizeParameter?.CardClass
            };
            await _navigationService.NavigateToAsync(NavigationKey, "VeltalixPayDigitization", parameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _cardDigitizeParameter = null;
            _termsAndConditionInformation = null;
        }
    }
}
