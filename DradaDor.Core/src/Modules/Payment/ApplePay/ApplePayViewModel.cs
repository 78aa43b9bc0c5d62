/*
 * Backs the Apple Wallet prompt: starting reads the card parameter and reports the screen,
 * continuing fetches the Apple Wallet payment provider, dismisses the modal and hands the card
 * references to that provider, and cancelling logs a click and dismisses. The card parameter is
 * shared state that may be null, so each use reads it through null-conditional access.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Modules.Payment.ApplePay
{
    public class ApplePayViewModel : ViewModelBase
    {
        private readonly IPaymentManager _paymentManager;
        private readonly INavigationService _navigationService;
        private CardParameter _parameter;
        private readonly IEventTracker _eventTracker;
        private readonly IScreenTracking _screenTracking;
        private readonly IAsyncCommand _addToAppleWalletCommand;
        private readonly IAsyncCommand _cancelCommand;
        /// <summary>
        /// The same key names the modal to dismiss and is the first screen-tracking entry.
        /// </summary>
        private static string NavigationKey => "ApplePay";

        public ApplePayViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IPaymentManager paymentManager,
            INavigationService navigationService,
            IEventTracker eventTracker,
            IScreenTracking screenTracking)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentManager = paymentManager;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _screenTracking = screenTracking;
            _addToAppleWalletCommand = Command.Async(OnAddToAppleWalletCommandExecutedAsync);
            _cancelCommand = Command.Async(ExecuteCancelAsync);
        }

        /// <summary>
        /// The tracked product reference is null when no parameter was read.
        /// </summary>
        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_parameter?.ProductRef, "Cancel", "ApplePayWallet", "CardDetails");
            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private async Task ReadParameterAsync()
        {
            // Without a reader the parameter keeps its current value, null on a fresh instance.
            if (ParameterReader == null) return;

            _parameter = await ParameterReader.ReadAsync<CardParameter>();
        }

        private Task OnAddToAppleWalletCommandExecutedAsync() =>
            TaskManager.ExecuteWithCancellationToken(OnAddToAppleWalletAsync);

        private async Task OnAddToAppleWalletAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Paired with the decrement in finally, so early return, success and failure all
                // leave the busy count balanced.
                IncrementBusyCounter();
                _eventTracker.Click(_parameter?.ProductRef, "Continue", "ApplePayWallet");
                var paymentFacade =
                    await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.AppleWallet, cancellationToken);

                // Dismissed before the null check, so the modal closes even when no provider comes
                // back.
                await _navigationService.DismissModalAsync(NavigationKey, "CardDetails");

                if (paymentFacade is null) 
                    return;

                await paymentFacade.NavigateToPaymentAsync("CardDetails", _parameter?.ProductRef, _parameter?.CardClass, _parameter?.CardRef, cancellationToken);
            }
            catch (GeneralPaymentException ex)
            {
                // C# requires this narrower catch before the general one; payment failures go to
                // the payment manager.
                await _paymentManager.HandleGeneralPaymentExceptionAsync(ex, cancellationToken);
            }
            catch (Exception ex)
            {
                // Every other exception goes to the shared error handler.
                await ErrorHandler.HandleErrorAsync(ex, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Read first, because the tracked screen values come from the parameter.
            await ReadParameterAsync();
            _screenTracking.OnSetDisplayScreen(new []{ NavigationKey, _parameter?.ProductRef, _parameter?.CardRef, _parameter?.CardClass});
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // After cleanup the card parameter is gone until the next start reads it again.
            _parameter = null;
        }
    }
}
