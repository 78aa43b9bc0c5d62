/*
 * Base class for screens that show a web page whose URL each subclass picks from the country
 * features configuration. StartAsync fetches the card product references to log a display event
 * for the page named in _eventPage, then loads the configuration and hands it to the subclass to
 * set Url; any exception goes to the error handler. LoadAsyncCommand runs a reverse command
 * supplied from outside, and when a failure there is handled with retry it re-raises Url's change
 * notification. OpenAsyncCommand opens a URL through an authentication strategy fetched from the
 * factory on each call. Each of these paths raises the busy counter and lowers it again in a
 * finally block.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.OpenUrlPage
{
    public abstract class OpenUrlPageViewModel : ViewModelBase
    {
        readonly ICardsService _cardsService;
        readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        protected readonly IAuthenticationStrategyFactory _authenticationStrategyFactory;
        readonly IEventTracker _eventTracker;
        string _url;
        /// <summary>
        /// Within this class only Cleanup assigns it, so a subclass must set it before StartAsync
        /// for the display event to carry a page name.
        /// </summary>
        protected string _eventPage;

        protected OpenUrlPageViewModel(ICardsService cardsService,
                                       ITaskManagerFactory taskManagerFactory,
                                       ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                       IAuthenticationStrategyFactory authenticationStrategyFactory,
                                       ICacheUpdateService cacheUpdateService,
                                       IEventTracker eventTracker,
                                       IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _cardsService = cardsService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _authenticationStrategyFactory = authenticationStrategyFactory;
            _eventTracker = eventTracker;

            LoadAsyncCommand = Command.Async(ExecuteLoadCommandAsync);
            OpenAsyncCommand = Command<string>.Async(ExecuteOpenPageAsync);
        }

        /// <summary>
        /// Called once per StartAsync, after the configuration has loaded; subclasses set Url here
        /// through its protected setter.
        /// </summary>
        protected abstract void GetUrlFromConfig(CountryFeaturesConfiguration features);

        public IAsyncCommand LoadAsyncCommand { get; }
        public IAsyncCommand<string> OpenAsyncCommand { get; }
        /// <summary>
        /// Only settable from outside because the getter is private. While it is null,
        /// LoadAsyncCommand does nothing.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }

        public string Url
        {
            get => _url;
            protected set => Set(ref _url, value);
        }

        protected async override Task StartAsync(CancellationToken cancellationToken)
        {
            // The increment sits before the try and the decrement in finally, so the counter stays
            // balanced whether the calls succeed or an exception is caught.
            IncrementBusyCounter();

            try
            {
                var productReferences = await _cardsService.GetCardsProductRefsAsync(UpdateMode.RefreshUserAndCountry, cancellationToken);
                _eventTracker.Display(productReferences, _eventPage);

                var config = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
                // Runs only if both awaits above succeed; a failed fetch of card references or
                // configuration means the subclass never sets Url.
                GetUrlFromConfig(config);
            }
            catch (Exception ex)
            {
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(ex, ct), false);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        async Task ExecuteLoadCommandAsync()
        {
            // Reading the property once means the null check and the call use the same instance
            // even if it is reassigned in between.
            var reverseCommand = LoadReverseAsyncCommand;
            if (reverseCommand != null)
            {
                IncrementBusyCounter();

                try
                {
                    await reverseCommand.ExecuteAsync();
                }
                catch (Exception ex)
                {
                    // Load failures take the retry-capable handler, unlike StartAsync, which uses
                    // the plain error handler.
                    await TaskManager.ExecuteWithCancellationToken(ct => HandleExecuteLoadCommandErrorAsync(ex, ct), false);
                }
                finally
                {
                    DecrementBusyCounter();
                }
            }
        }

        async Task HandleExecuteLoadCommandErrorAsync(Exception ex, CancellationToken cancellationToken)
        {
            var didErrorHandled = await ErrorHandler.HandleErrorWithRetryAsync(ex, cancellationToken);
            if (didErrorHandled)
            {
                //Refresh Web view
                RaisePropertyChanged(nameof(Url));
            }
        }

        Task ExecuteOpenPageAsync(string url) =>
            TaskManager.ExecuteWithCancellationTokenSafeAsync(ct => OpenPageAsync(url, ct), false);

        async Task OpenPageAsync(string url, CancellationToken cancellationToken)
        {
            IncrementBusyCounter();

            try
            {
                // The strategy is fetched again on every open, and the URL is passed to it
                // unchanged.
                var authenticationStrategy = await _authenticationStrategyFactory.GetAsync(cancellationToken);
                await authenticationStrategy.OpenAsync(url, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Resets to empty strings rather than null, and writes the fields directly, so no
            // change notification is raised.
            _url = string.Empty;
            _eventPage = string.Empty;
        }
    }
}
