/*
 * Drives a splash screen shown before Google Pay card digitization. StartAsync reads the card
 * parameter passed in by navigation and reports the display. Both commands then reuse the card's
 * product ref, class and ref for click tracking, and Continue also passes them to the payment
 * provider. Cancel dismisses the modal back to card details. Continue runs the wallet flow in the
 * background and then dismisses the same modal.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Payment.GooglePay
{
    public class GooglePaySplashScreenViewModel : ViewModelBase
    {
        private readonly IPaymentManager _paymentManager;
        private readonly IScreenTracking _screenTracking;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Null until StartAsync reads it and again after Cleanup; every use goes through ?., so
        /// tracking still runs with null values.
        /// </summary>
        private CardParameter _cardParameter;

        public IAsyncCommand CancelAsyncCommand { get; }

        public IAsyncCommand ContinueAsyncCommand { get; }

        private static string NavigationKey => "GooglePaySplashScreen";

        public GooglePaySplashScreenViewModel(IPaymentManager paymentManager, IScreenTracking screenTracking, ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, INavigationService navigationService, IEventTracker eventTracker, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentManager = paymentManager;
            _screenTracking = screenTracking;
            _navigationService = navigationService;
            _eventTracker = eventTracker;

            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
            ContinueAsyncCommand = Command.Async(ExecuteContinueCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a ParameterReader the card parameter stays null and the screen still tracks
            // and works.
            if (ParameterReader != null)
            {
                _cardParameter = await ParameterReader.ReadAsync<CardParameter>();
            }

            // Track page display
            _eventTracker.Display(_cardParameter?.ProductRef, "GpaySplashScreen");

            // Screen tracking
            _screenTracking.OnSetDisplayScreen(new[] { NavigationKey, _cardParameter?.ProductRef, _cardParameter?.CardRef, _cardParameter?.CardClass });
        }

        private Task ExecuteCancelCommandAsync()
        {
            // Track click
            _eventTracker.Click(_cardParameter?.ProductRef, "Cancel", "GpaySplashScreen", "CardDetails");

            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private Task ExecuteContinueCommandAsync()
        {
            // The command completes at once. The navigation runs with the TaskManager's
            // cancellation token, and exceptions not caught inside go to ErrorHandler.
            TaskUtilities.FireAndForgetSafeAsync(TaskManager.ExecuteWithCancellationToken(NavigateToWalletAsync), ErrorHandler);

            return Task.CompletedTask;
        }

        private async Task NavigateToWalletAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Paired with the decrement in finally, so the busy count stays balanced even if
                // the provider lookup throws.
                IncrementBusyCounter();

                // Track click
                _eventTracker.Click(_cardParameter?.ProductRef, "Continue", "GpaySplashScreen", "GpayDigitization");

                var paymentFacade = await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.GooglePay, cancellationToken);
                // If no provider is returned, no wallet navigation happens, but the modal is still
                // dismissed below.
                if (paymentFacade is not null)
                {
                    await paymentFacade.NavigateToPaymentAsync(NavigationKey, _cardParameter?.ProductRef, _cardParameter?.CardClass, _cardParameter?.CardRef, cancellationToken);
                }
            }
            catch (GeneralPaymentException paymentException)
            {
                await _paymentManager.HandleGeneralPaymentExceptionAsync(paymentException, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }

            // Reached after success, a missing provider or a handled GeneralPaymentException; any
            // other exception skips this dismiss.
            await _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Drops the card data so a reused instance does not track with stale refs.
            _cardParameter = null;
        }
    }
}
