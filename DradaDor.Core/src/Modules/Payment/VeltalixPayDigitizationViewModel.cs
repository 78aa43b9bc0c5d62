/*
 * Shows the progress of a card's digitization into a wallet and detects when that progress stalls.
 * StartAsync reads the CardDigitizationParameter, fetches the wallet card to show its current
 * status, and then arms a stuck timer. Status changes raised by the payment facade update the
 * screen. They also either cancel the timer, on Completed, or re-arm it from the card's
 * DigitizationOn time. If the timer runs out, the controller is told the digitization is stuck and
 * the app navigates to the stuck screen. One cancellation source field is shared by timer setup,
 * the event handler and Cleanup, and replacing it cancels the earlier timer.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Payment
{
    public class VeltalixPayDigitizationViewModel : ViewModelBase
    {
        private readonly IPaymentManager _paymentManager;
        private readonly IPaymentFacade _ePayFacade;
        private readonly IEPayController _ePayController;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        private string _title;
        private string _message;
        /// <summary>
        /// Read once in StartAsync. If it is null there, the screen closes right away; other
        /// members read it through ?..
        /// </summary>
        private CardDigitizationParameter _cardDigitizationParameter;
        private CardDigitizationStatus _cardDigitizationStatus;
        /// <summary>
        /// Owned by this instance. It is created in StartDigitizationStuckCheckAsync and cancelled,
        /// disposed and cleared in CancelCardStuckCancellationTokenSource.
        /// </summary>
        private CancellationTokenSource _cardStuckCancellationTokenSource;

        private static string NavigationKey => "VeltalixPayDigitization";

        public string Title
        {
            get => _title;
            private set => Set(ref _title, value);
        }

        public string Message
        {
            get => _message;
            private set => Set(ref _message, value);
        }

        public CardDigitizationStatus DigitizationStatus
        {
            get => _cardDigitizationStatus;
            private set => Set(ref _cardDigitizationStatus, value);
        }

        public IAsyncCommand CloseAsyncCommand { get; }
        public IAsyncCommand NavigateToWalletAsyncCommand { get; }
        /// <summary>
        /// Takes the exception to report, so callers can forward failures to the event tracker
        /// under the digitization error name.
        /// </summary>
        public IAsyncCommand<Exception> SendInformationToEventTrackerAsyncCommand { get; }

        public VeltalixPayDigitizationViewModel(IPaymentManager paymentManager,
                                               IPaymentFacade ePayFacade,
                                               IEPayController ePayController,
                                               INavigationService navigationService,
                                               ITaskManagerFactory taskManagerFactory,
                                               ICacheUpdateService cacheUpdateService,
                                               IEventTracker eventTracker,
                                               IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentManager = paymentManager;
            _ePayFacade = ePayFacade;
            _ePayController = ePayController;
            _navigationService = navigationService;
            _eventTracker = eventTracker;

            CloseAsyncCommand = Command.Async(ExecuteCloseCommandAsync);
            NavigateToWalletAsyncCommand = Command.Async(ExecuteNavigateToWalletCommandAsync);
            SendInformationToEventTrackerAsyncCommand = Command<Exception>.Async(ExecuteSendInformationToEventTrackerAsyncCommand);
        }

        /// <summary>
        /// Records the error and returns at once, because DisplayError is synchronous.
        /// </summary>
        private Task ExecuteSendInformationToEventTrackerAsyncCommand(Exception exception)
        {
            _eventTracker.DisplayError(_cardDigitizationParameter?.ProductRef, "EpayDigitizationError", exception);
            return Task.CompletedTask;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader == null)
            {
                return;
            }

            _cardDigitizationParameter = await ParameterReader.ReadAsync<CardDigitizationParameter>();

            if (_cardDigitizationParameter == null)
            {
                // A missing parameter ends the flow through the close command, which records a
                // close click and dismisses the modal.
                await CloseAsyncCommand.ExecuteAsync();
                return;
            }

            var wallet = await _ePayController.GetWalletCardAsync(_cardDigitizationParameter.CardRef, cancellationToken);
            // When no wallet card is found, the status falls back to the enum's default value.
            // UpdateDisplayEvent then throws ArgumentOutOfRangeException if that value is not one
            // of its listed cases.
            CardDigitizationStatus cardStatus = wallet?.DigitizationCardStatus ?? default(CardDigitizationStatus);

            UpdateScreen(cardStatus);
            // Armed after the first render. It fetches the card again, so the timer is based on
            // the card's own DigitizationOn time.
            await StartDigitizationStuckCheckAsync(cancellationToken);
        }

        /// <summary>
        /// Waits until 121 seconds have passed since the card's DigitizationOn time. The card is
        /// read again, rather than the StartAsync result reused, because this method also runs
        /// after every status event that is not Completed.
        /// </summary>
        private async Task StartDigitizationStuckCheckAsync(CancellationToken cancellationToken)
        {
            var card = await _ePayController.GetWalletCardAsync(_cardDigitizationParameter?.CardRef, cancellationToken);
            if (card == null)
            {
                // With no card there is no DigitizationOn time, so no timer is armed. Any earlier
                // timer is also left untouched, because the cancel call below is skipped.
                return;
            }

            // Stuck calculation
            double delay = 120 - (DateTime.UtcNow - card.DigitizationOn).TotalSeconds + 1; // 1 seconds

            // Cancels and drops any earlier timer, so a re-arm after a status event replaces the
            // old wait instead of adding a second one.
            CancelCardStuckCancellationTokenSource();

            // The source cancels itself after 130 seconds. The wait, which is at most 121 seconds
            // when DigitizationOn is in the past, plus the stuck call and navigation must finish
            // inside that window.
            _cardStuckCancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(130));
            TaskUtilities.FireAndForgetSafeAsync(DigitizationStuckTaskAsync((int)delay, _cardStuckCancellationTokenSource.Token), ErrorHandler, _cardStuckCancellationTokenSource.Token);
        }

        /// <summary>
        /// Cancelling the token during Task.Delay throws TaskCanceledException. Neither the stuck
        /// report nor the navigation then happens, which is how Completed or Cleanup stops this
        /// task.
        /// </summary>
        private async Task DigitizationStuckTaskAsync(long timeout, CancellationToken cancellationToken)
        {
            // Zero or a negative value means the deadline has already passed, so the task does not
            // wait.
            if (timeout > 0)
            {
                await Task.Delay(TimeSpan.FromSeconds(timeout), cancellationToken);
            }

            await _ePayController.DigitizationStuckAsync(_cardDigitizationParameter?.CardRef, cancellationToken);

            // Built from the current parameter with ContactLessPayment fixed to EPay. It becomes
            // the CardDigitizeParameter that the stuck screen reads in its StartAsync.
            var digitizationParameter = new CardDigitizeParameter
            {
                ProductRef = _cardDigitizationParameter?.ProductRef,
                CardRef = _cardDigitizationParameter?.CardRef,
                CardClass = _cardDigitizationParameter?.CardClass,
                ContactLessPayment = ContactLessPayment.EPay
            };

            await _navigationService.NavigateToAsync(NavigationKey, "VeltalixPayDigitizationStuck", digitizationParameter);
        }

        /// <summary>
        /// Logs the new status and redraws the screen. It then either stops the stuck timer, for
        /// Completed, or re-arms it through the task manager, for any other status.
        /// </summary>
        private void WalletOnCardStatusUpdated(object sender, PaymentDigitizationEventArgs digitizationEvent)
        {
            _eventTracker.Information(_cardDigitizationParameter?.ProductRef,
                "EPay - Digitization status",
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("EpayDigitizationStatus", digitizationEvent.CardDigitizationProgressStatus.ToString()),
                });

            UpdateScreen(digitizationEvent.CardDigitizationProgressStatus);

            if (digitizationEvent.CardDigitizationProgressStatus == CardDigitizationStatus.Completed)
            {
                CancelCardStuckCancellationTokenSource();
                return;
            }

            // Started with the TaskManager's cancellation token, not the timer's own token.
            // StartDigitizationStuckCheckAsync then creates a fresh source.
            TaskUtilities.FireAndForgetSafeAsync(TaskManager.ExecuteWithCancellationToken(StartDigitizationStuckCheckAsync, false), ErrorHandler);
        }

        /// <summary>
        /// DigitizationStatus must be set first, because the three helpers switch on the property
        /// and not on the argument.
        /// </summary>
        private void UpdateScreen(CardDigitizationStatus cardStatus)
        {
            DigitizationStatus = cardStatus;

            UpdateTitle();
            UpdateMessage();
            UpdateDisplayEvent();
        }

        private void UpdateDisplayEvent()
        {
            // Only the eight listed statuses are accepted. Any other value reaches the default
            // branch and throws, so a new enum member must be added here.
            switch (DigitizationStatus)
            {
                case CardDigitizationStatus.DeleteAndRetry:
                case CardDigitizationStatus.Ineligible:
                case CardDigitizationStatus.Retry:
                    _eventTracker.DisplayError(_cardDigitizationParameter?.ProductRef, "EpayDigitizationError");
                    break;
                case CardDigitizationStatus.ProcessingValidation:
                case CardDigitizationStatus.WaitingValidation:
                    _eventTracker.Display(_cardDigitizationParameter?.ProductRef, "EpayDigitizationValidationStarted");
                    break;
                case CardDigitizationStatus.BeingSetup:
                    _eventTracker.Display(_cardDigitizationParameter?.ProductRef, "EpayDigitizationSetupStarted");
                    break;
                case CardDigitizationStatus.Completed:
                    _eventTracker.Display(_cardDigitizationParameter?.ProductRef, "EpayDigitizationSuccess");
                    break;
                default:
                    // Thrown from UpdateScreen, so it propagates to StartAsync or the event
                    // handler that called it.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private Task ExecuteCloseCommandAsync()
        {
            _eventTracker.Click(_cardDigitizationParameter?.ProductRef, "EpayDigitizationClose", "EpayDigitizationClick", "CardDetails");
            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private Task ExecuteNavigateToWalletCommandAsync()
        {
            // Runs through the task manager with its cancellation token, so NavigateToWalletAsync
            // receives a token.
            return TaskManager.ExecuteWithCancellationToken(NavigateToWalletAsync, false);
        }

        private async Task NavigateToWalletAsync(CancellationToken cancellationToken)
        {
            if (_cardDigitizationParameter == null)
            {
                // Thrown before any navigation when StartAsync read no parameter.
                throw new ArgumentNullException(nameof(_cardDigitizationParameter));
            }

            try
            {
                await _ePayFacade.NavigateToPaymentAsync(NavigationKey, _cardDigitizationParameter.ProductRef, _cardDigitizationParameter.CardClass, _cardDigitizationParameter.CardRef, cancellationToken);
            }
            catch (GeneralPaymentException ex)
            {
                // Only GeneralPaymentException is caught. It is recorded and then passed to the
                // payment manager, while any other exception propagates to the caller.
                _eventTracker.DisplayError(_cardDigitizationParameter?.ProductRef, "EpayDigitizationError", ex);
                await _paymentManager.HandleGeneralPaymentExceptionAsync(ex, cancellationToken);
            }
        }

        private void UpdateTitle()
        {
            // Statuses without a case, such as Ineligible, leave the title empty.
            var title = string.Empty;
            switch (DigitizationStatus)
            {
                case CardDigitizationStatus.DeleteAndRetry:
                case CardDigitizationStatus.Retry:
                    title = Strings.VeltalixPay_Digitization_Fail_Page_Title_Text;
                    break;
                case CardDigitizationStatus.ProcessingValidation:
                case CardDigitizationStatus.WaitingValidation:
                case CardDigitizationStatus.BeingSetup:
                    title = Strings.VeltalixPay_Digitization_In_Progress_Page_Title_Text;
                    break;
                case CardDigitizationStatus.Completed:
                    title = Strings.VeltalixPay_Digitization_Completed_Page_Title_Text;
                    break;
            }

            Title = title;
        }

        private void UpdateMessage()
        {
            // As with the title, Ineligible and any unlisted status produce an empty message.
            var message = string.Empty;
            switch (DigitizationStatus)
            {
                case CardDigitizationStatus.Retry:
                    message = Strings.VeltalixPay_Digitization_Fail_Retry_Step_Text;
                    break;
                case CardDigitizationStatus.DeleteAndRetry:
                    message = Strings.VeltalixPay_Digitization_Fail_DeleteAndRetry_Step_Text;
                    break;
                case CardDigitizationStatus.ProcessingValidation:
                case CardDigitizationStatus.WaitingValidation:
                    message = Strings.VeltalixPay_Digitization_Waitting_Installation_Step_Text;
                    break;
                case CardDigitizationStatus.BeingSetup:
                    message = Strings.VeltalixPay_Digitization_Waitting_Replenishment_Step_Text;
                    break;
                case CardDigitizationStatus.Completed:
                    message = Strings.VeltalixPay_Digitization_Completed_Step_Text;
                    break;
            }

            Message = message;
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            // This handler is how status updates reach the screen after the first render in
            // StartAsync.
            _ePayFacade.DigitalCardStatusChanged += WalletOnCardStatusUpdated;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            // Detaching the handler stops the facade from updating this screen or re-arming its
            // timer.
            _ePayFacade.DigitalCardStatusChanged -= WalletOnCardStatusUpdated;
        }

        /// <summary>
        /// Cancels before disposing so a pending Task.Delay ends. Clearing the field makes repeat
        /// calls do nothing and lets the next check create a new source.
        /// </summary>
        private void CancelCardStuckCancellationTokenSource()
        {
            _cardStuckCancellationTokenSource?.TryCancel();
            _cardStuckCancellationTokenSource?.TryDispose();
            _cardStuckCancellationTokenSource = null;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _title = null;
            _message = null;
            _cardDigitizationParameter = null;
            // Resets the status to the enum default, the same value StartAsync falls back to when
            // no wallet card is found.
            _cardDigitizationStatus = default(CardDigitizationStatus);

            // Stops any pending stuck timer so it cannot navigate away after cleanup.
            CancelCardStuckCancellationTokenSource();
        }
    }
}
