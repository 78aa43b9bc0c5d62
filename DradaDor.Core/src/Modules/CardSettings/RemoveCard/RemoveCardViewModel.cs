/*
 * Drives a card-removal modal. StartAsync works out where to send the user after removal, using
 * the country's home-page availability, and picks the disclaimer text. Confirm and Retry both run
 * RemoveCardAsync. It reads the card parameters, calls the cards service, drops the matching
 * tracked display screens and switches ModalPage to Success. Failures set ServiceErrorKind or
 * VeltalixServiceError for the view to show. Cancel's target depends on whether removal already
 * succeeded, and Cleanup returns all view state to its initial values.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.RemoveCard
{
    public class RemoveCardViewModel : ViewModelBase, IViewModelWithCancel, IViewModelWithRetry, IViewModelWithServiceError, IViewModelWithVeltalixServiceError
    {
        private const string NavigationKey = "RemoveCard";
        /// <summary>
        /// Interpolated into the OTP pattern in the Otp setter, so a value of 6 yields the regex
        /// ^\d{6}$.
        /// </summary>
        private const ushort OtpLength = 6;

        /// <summary>
        /// Set in StartAsync and cleared in Cleanup; Cancel after success and NavigateToCardList
        /// navigate to it, so they depend on StartAsync having run.
        /// </summary>
        private string _destinationKey;

        /// <summary>
        /// Event-tracking page name paired with _destinationKey; it has the same lifetime and is
        /// passed as the click target when leaving for that destination.
        /// </summary>
        private string _destinationEventPage;

        private string _otp;

        private bool _canConfirmOtp;

        private RemoveCardPage _modalPage;

        private ServiceErrorKind _serviceErrorKind;

        private VeltalixServiceErrorKind _veltalixServiceErrorKind;

        private readonly IEventTracker _eventTracker;

        private readonly INavigationService _navigationService;

        private readonly ICardsService _cardsService;

        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        private readonly IScreenTracking _screenTracking;

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand CancelAsyncCommand { get; }

        public IAsyncCommand ConfirmRemovalAsyncCommand { get; }
        
        public IAsyncCommand SendAgainEmailAsyncCommand { get; }
        
        public IAsyncCommand ConfirmOtpAsyncCommand { get; }
        
        public IAsyncCommand NavigateToCardListAsyncCommand { get; }

        public string CustomDisclaimerText { get; private set; }
        
        /// <summary>
        /// Write-only: the setter stores the value and recomputes CanConfirmOtp. For example,
        /// "123456" gives true, while "12345", "1234567", "12a456" and null give false.
        /// </summary>
        public string Otp
        {
            set
            {
                _otp = value;
                if (_otp is null)
                {
                    CanConfirmOtp = false;
                }
                else
                {
                    // The tripled braces in the interpolated string emit one literal brace pair
                    // around OtpLength. The ^ and $ anchors force the whole string to be exactly
                    // six digits.
                    CanConfirmOtp = Regex.IsMatch(_otp, $"^\\d{{{OtpLength}}}$");
                }
            }
        }
        
        public bool CanConfirmOtp
        {
            get => _canConfirmOtp;
            set => Set(ref _canConfirmOtp, value);
        }

        public RemoveCardPage ModalPage
        {
            get => _modalPage;
            set => Set(ref _modalPage, value);
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            set => Set(ref _serviceErrorKind, value);
        }

        public VeltalixServiceErrorKind VeltalixServiceError
        {
            get => _veltalixServiceErrorKind;
            set => Set(ref _veltalixServiceErrorKind, value);
        }

        public RemoveCardViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICardsService cardsService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IScreenTracking screenTracking)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardsService = cardsService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _screenTracking = screenTracking;
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            ConfirmRemovalAsyncCommand = Command.Async(ExecuteConfirmRemovalCommandAsync);
            SendAgainEmailAsyncCommand = Command.Async(ExecuteSendEmailAgainAsync);
            ConfirmOtpAsyncCommand = Command.Async(ExecuteConfirmOtpAsync);
            NavigateToCardListAsyncCommand = Command.Async(ExecuteNavigateToCardListAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            var isEnableHomePageConfig = await TaskManager.ExecuteWithCancellationToken(
                ct => _countryConfigurationProvider.IsHomePageAvailableAsync(ct));
            
            _destinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isEnableHomePageConfig);
            _destinationEventPage = EventPage.GetEventPageDestination(isEnableHomePageConfig);

            // Grab the customized disclaimer text, if any
            var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            // The null-conditional chain treats missing configuration, a missing section or a
            // blank key the same way, and falls back to the default disclaimer.
            if (string.IsNullOrWhiteSpace(countryConfiguration?.Cards?.RemoveCard?.RemoveCardDisclaimerTextKey))
            {
                CustomDisclaimerText = Strings.Remove_Card_Disclaimer;
            }
            else
            {
                var customKey = countryConfiguration.Cards.RemoveCard.RemoveCardDisclaimerTextKey;
                // Looks the configured key up in the Strings resources for the current Strings
                // culture.
                CustomDisclaimerText = Strings.ResourceManager.GetString(customKey, Strings.Culture);
            }
        }

        /// <summary>
        /// Retries the same removal as confirm, but no click event is recorded.
        /// </summary>
        private Task ExecuteRetryAsync()
            => TaskManager.ExecuteWithCancellationToken(RemoveCardAsync);

        private Task ExecuteCancelAsync()
        {
            // On the Success page the card is already gone, so cancel leaves for the resolved
            // destination. Otherwise it only dismisses the modal back to card settings.
            if (ModalPage == RemoveCardPage.Success)
            {
                _eventTracker.Click("RemoveCardCancelClicked", NavigationKey, _destinationEventPage);
                return _navigationService.NavigateToAsync(NavigationKey, _destinationKey);
            }
            
            _eventTracker.Click("RemoveCardCancelClicked", NavigationKey, "CardSettings");
            return _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }
        
        private Task ExecuteNavigateToCardListAsync()
        {
            _eventTracker.Click("RemoveCardMyVeltalixCardsClicked", NavigationKey, _destinationEventPage);
            return _navigationService.NavigateToAsync(NavigationKey, _destinationKey);
        }

        private Task ExecuteConfirmRemovalCommandAsync()
        {
            _eventTracker.Click("RemoveCardConfirmRemovalClicked", NavigationKey, NavigationKey);
            return TaskManager.ExecuteWithCancellationToken(RemoveCardAsync);
        }

        private async Task RemoveCardAsync(CancellationToken cancellationToken)
        {
            // The card to remove comes from the navigation parameters, so they must have been
            // supplied before this runs.
            var parameters = await ParameterReader.ReadAsync<RemoveCardParameter>();
            
            // Validation happens before the busy counter is incremented. The
            // InvalidOperationException therefore leaves the counter unchanged and propagates to
            // the caller.
            if (string.IsNullOrWhiteSpace(parameters?.CardClass) || string.IsNullOrWhiteSpace(parameters.CardRef) || string.IsNullOrWhiteSpace(parameters.ProductRef))
            {
                throw new InvalidOperationException("Missing required card information");
            }

            try
            {
                // Incrementing inside try with the decrement in finally keeps the counter balanced
                // on success, on handled errors and on exceptions that escape the catch blocks.
                IncrementBusyCounter();
                await _cardsService.RemoveCardAsync(parameters.CardClass, parameters.CardRef, cancellationToken);
                // Display-screen entries are keyed by a screen name plus the product, card and
                // class references. They are removed only after the service call returns without
                // throwing.
                _screenTracking.RemoveDisplayScreen(new[] { "GooglePaySplashScreen", parameters.ProductRef, parameters.CardRef, parameters.CardClass });
                _screenTracking.RemoveDisplayScreen(new[] { "ApplePay", parameters.ProductRef, parameters.CardRef, parameters.CardClass });
                // Clearing ServiceErrorKind here hides an error left by an earlier failed attempt
                // once a retry succeeds.
                ModalPage = RemoveCardPage.Success;
                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (TimeoutException e)
            {
                // A timeout maps to its own error kind before the exception goes to the error
                // handler.
                ServiceErrorKind = ServiceErrorKind.TimeOut;
                await ErrorHandler.HandleInternalErrorAsync(e, methodName: nameof(RemoveCardAsync));
            }
            catch (ServiceException e)
            {
                // A 403 whose meta message is LAST_CARD sets the last-card warning and leaves
                // ServiceErrorKind as it was. Any other service failure copies the exception's own
                // error kind.
                if (e.HttpCode == 403 && e.MetaMessage == "LAST_CARD")
                {
                    VeltalixServiceError = VeltalixServiceErrorKind.RemoveCardLastCardWarning;
                }
                else
                {
                    ServiceErrorKind = e.ErrorKind;
                }
                
                await ErrorHandler.HandleInternalErrorAsync(e, methodName: nameof(RemoveCardAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task ExecuteSendEmailAgainAsync()
        {
            _eventTracker.Click("RemoveCardSendEmailAgainClicked", NavigationKey, NavigationKey);
            // Only the click is recorded; the returned task is already complete.
            return Task.CompletedTask;
        }

        private Task ExecuteConfirmOtpAsync()
        {
            // The OTP is not read here; the click is tracked and the success page is shown.
            _eventTracker.Click("RemoveCardConfirmOtpClicked", NavigationKey, NavigationKey);
            ModalPage = RemoveCardPage.Success;
            return Task.CompletedTask;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Assigning through the setter also resets CanConfirmOtp to false.
            Otp = null;
            CustomDisclaimerText = null;
            // Brings the modal back to the confirmation request page, so the flow starts there
            // next time.
            ModalPage = RemoveCardPage.ConfirmationRequest;
            ServiceErrorKind = ServiceErrorKind.None;
            VeltalixServiceError = VeltalixServiceErrorKind.None;
            // Cleared so stale destinations are not reused; StartAsync must set them again.
            _destinationKey = null;
            _destinationEventPage = null;
        }
    }
}
