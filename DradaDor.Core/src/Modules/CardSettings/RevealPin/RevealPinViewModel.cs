/*
 * Shows a card's PIN page. On start it reads the card settings parameter, fetches the reveal
 * address from the cards service, publishes it through RevealPinUrl and then tracks a display
 * event. The view later runs LoadAsyncCommand, which executes the assigned reverse command,
 * records success and tracks a click. On failure it tracks the error and lets the error handler
 * offer a retry. Cancel tracks a click and dismisses the modal.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Cards;
using CommandInstances = DradaDor.Base.Commands.Command;
using DradaDor.Base.Sca;
using System;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Core.Modules.CardSettings.RevealPin
{
    public class RevealPinViewModel : ViewModelBase
    {
        private static string NavigationKey => nameof(RevealPin);
        /// <summary>
        /// Set true after a successful load command and false after a failed one or in Cleanup.
        /// </summary>
        private bool HasSuccessfullyLoaded { set; get; }

        private string _revealPinUrl;
        private readonly INavigationService _navigationService;
        private readonly ICardsService _cardService;
        private readonly IEventTracker _eventTracker;
        private string _productRef;
        public const string CustomUserAgent = "EComponentMobile";

        public IAsyncCommand LoadAsyncCommand { get; }
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }

        public string RevealPinUrl
        {
            get => _revealPinUrl;
            private set => Set(ref _revealPinUrl, value);
        }
        public IAsyncCommand CancelAsyncCommand { get; }

        public RevealPinViewModel(ITaskManagerFactory taskManagerFactory, INavigationService navigationService, 
            ICardsService cardService, IEventTracker eventTracker, ICacheUpdateService cacheUpdateService, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardService = cardService;

            CancelAsyncCommand = CommandInstances.Async(ExecuteCancelAsync);
            LoadAsyncCommand = CommandInstances.Async(ExecuteLoadCommandAsync);
            LoadReverseAsyncCommand = null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // If fetching the address throws, the display event below is not tracked.
            RevealPinUrl = await GetRevealPinUrl(cancellationToken);
            _eventTracker.Display(_productRef, "RevealPin");
        }

        private async Task<string> GetRevealPinUrl(CancellationToken cancellationToken)
        {
            var navigationParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            // Throws only when both card class and card reference are blank, or when the parameter
            // itself is null; either value alone is enough to continue.
            if (string.IsNullOrWhiteSpace(navigationParameter?.CardClass) && string.IsNullOrWhiteSpace(navigationParameter?.CardRef))
            {
                throw new InvalidOperationException("Missing required card information");
            }

            _productRef = navigationParameter.ProductReference;

            try
            {
                return await _cardService.GetRevealPinUrlAsync(navigationParameter.CardClass,
                navigationParameter.CardRef,
                cancellationToken);
            }
            catch (ServiceException serviceException) when (serviceException.IsUnauthorized)
            {
                await ErrorHandler.HandleErrorAsync(serviceException, cancellationToken);
                throw;
            }
            catch (AuthenticationException authenticationException) when (authenticationException.Reason == AuthenticationErrorReason.MissingToken)
            {
                await ErrorHandler.HandleInternalErrorAsync(authenticationException, null, "GetRevealPinUrl");
                throw;
            }
        }

        /// <summary>
        /// The busy counter is decremented on both the success path and the failure path.
        /// </summary>
        private async Task ExecuteLoadCommandAsync()
        {
            try
            {
                IncrementBusyCounter();

                if (LoadReverseAsyncCommand != null)
                {
                    await LoadReverseAsyncCommand.ExecuteAsync();
                }

                HasSuccessfullyLoaded = true;
                _eventTracker.Click(_productRef, "RevealPinClicked", nameof(RevealPin), Models.Enums.EventTracker.ClickActionOrigin.CardSettings);
                DecrementBusyCounter();
            }
            catch (Exception ex)
            {
                DecrementBusyCounter();
                _eventTracker.Error(ex, _productRef);
                HasSuccessfullyLoaded = false;
                // The retry prompt runs through the task manager so it gets its own cancellation
                // token. When the handler reports a retry, raising the RevealPinUrl change makes
                // bindings read the same address again.
                await TaskManager.ExecuteWithCancellationToken(async (ct) =>
                {
                    var hasRetried = await ErrorHandler.HandleErrorWithRetryAsync(ex, ct);
                    if (hasRetried)
                    {
                        RaisePropertyChanged(nameof(RevealPinUrl));
                    }
                });
            }
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_productRef, "RevealPinCancelClicked", nameof(RevealPin), Models.Enums.EventTracker.ClickActionOrigin.CardSettings);
            return _navigationService.DismissModalAsync(NavigationKey, nameof(DradaDor.Core.Modules.CardSettings));
        }

        /// <summary>
        /// Fields are reset directly, so no change notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _productRef = null;
            _revealPinUrl = string.Empty;
            HasSuccessfullyLoaded = false;
        }
    }
}
