/*
 * Drives a modal page that asks ICardsService to replace a card. StartAsync reads the
 * CardSettingsParameter and stores the product reference, card reference and card class in fields.
 * The cancel and submit commands later use those fields for tracking and for the request.
 * Submitting runs through the TaskManager with a cancellation token: success switches PageState to
 * Success, while a timeout or service failure is stored in ServiceErrorKind for the view. Retry
 * only clears that error and does not resend, and Cleanup empties the stored values.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.ReplaceCard
{
    public class ReplaceCardViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private ServiceErrorKind _serviceErrorKind;
        private readonly ICardsService _cardsService;
        private string _productRef;
        private string _cardRef;
        private string _cardClass;
        /// <summary>
        /// Used both as the screen name in tracking calls and as the modal key passed to
        /// DismissModalAsync.
        /// </summary>
        private const string NavigationKey = "ReplaceCard";
        private ReplaceCardPageState _pageState;

        public IAsyncCommand CancelCommand { get; }

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand SubmitCommand { get; }

        public ReplaceCardPageState PageState
        {
            get => _pageState;
            set => Set(ref _pageState, value);
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        /// <summary>
        /// Retry only puts the error state back to None so the page leaves its error display; it
        /// does not call RequestReplacementAsync again.
        /// </summary>
        private Task ExecuteRetryAsync()
        {
            ServiceErrorKind = ServiceErrorKind.None;
            return Task.CompletedTask;
        }

        public ReplaceCardViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICardsService cardsService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardsService = cardsService;
            CancelCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            SubmitCommand = Command.Async(ExecuteSubmitCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            var parameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            // This fails only when both CardClass and CardRef are blank, so either one is enough
            // to continue; a null parameter also throws, because both ?. reads then yield null.
            if (string.IsNullOrWhiteSpace(parameter?.CardClass) && string.IsNullOrWhiteSpace(parameter?.CardRef))
                throw new InvalidOperationException("Missing required card information");

            _productRef = parameter.ProductReference;
            _cardRef = parameter.CardRef;
            _cardClass = parameter.CardClass;
            _eventTracker.Display(_productRef, NavigationKey);
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_productRef, "ReplaceCardCancelClicked", NavigationKey, "CardSettings");
            return _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }

        private Task ExecuteSubmitCommandAsync()
        {
            // The click is tracked before the request starts, so a submission is recorded even
            // when it later fails.
            _eventTracker.Click(_productRef, "ReplaceCardRequestSubmitted", NavigationKey, NavigationKey);
            return TaskManager.ExecuteWithCancellationToken(SubmitCommandAsync);
        }

        private async Task SubmitCommandAsync(CancellationToken cancellationToken)
        {
            try
            {
                // The counter is raised inside try and lowered in finally, so the busy state is
                // released on success, on the handled failures and on any exception that escapes.
                IncrementBusyCounter();

                await _cardsService.RequestReplacementAsync(_cardClass, _cardRef, cancellationToken);

                PageState = ReplaceCardPageState.Success;
                // Clears an error left by an earlier failed attempt, so a success after a failure
                // shows no error.
                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (TimeoutException ex)
            {
                // A TimeoutException is mapped to the Timeout kind, while a ServiceException
                // carries its own kind. Exception types other than these two are not caught here
                // and propagate after the finally block.
                _eventTracker.Error(ex, _productRef);
                ServiceErrorKind = ServiceErrorKind.Timeout;
                await ErrorHandler.HandleInternalErrorAsync(ex, methodName: nameof(SubmitCommandAsync));
            }
            catch (ServiceException ex)
            {
                _eventTracker.Error(ex, _productRef);
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, methodName: nameof(SubmitCommandAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _productRef = null;
            _cardClass = null;
            _cardRef = null;
            ServiceErrorKind = ServiceErrorKind.None;
            // Resetting PageState to its default makes a reused instance start again from the
            // initial page rather than Success.
            PageState = default(ReplaceCardPageState);
        }
    }
}
