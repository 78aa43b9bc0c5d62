/*
 * Runs the page shown while a deep link is processed. On start it reads a DeepLinkingParameter and
 * asks the URL parser whether the link is supported. If it is, it gets a strategy from the factory
 * and runs that strategy's API call and onward navigation; if not, it shows a not-supported
 * dialog. Timeout and service failures are caught, recorded in ServiceErrorKind, and can be
 * retried with the kept strategy and parameter. Closing uses that error kind, login state and the
 * user's country to choose a destination, and Cleanup resets all three pieces of state.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.DeepLinking.Factory;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Localization;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.DeepLinking
{
	public class OngoingProcessDeepLinkingViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
	{
		/// <summary>
		/// Passed as the source key to every navigation and strategy call.
		/// ChangeEmailDeepLinkingStrategy switches on this exact text, so changing it makes that
		/// strategy's onward navigation silently do nothing.
		/// </summary>
		private const string CurrentNavigationKey = "OngoingProcessDeepLinking";

		private readonly INavigationService _navigationService;
		private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
		private readonly IEventTracker _eventTracker;
		private readonly IDeepLinkingFactory _deepLinkingFactory;
		private readonly IDeepLinkingUrlParserService _deepLinkingUrlParserService;
		private readonly IDialogService _dialogService;
		private readonly ISecureStorage _secureStorage;
		private readonly IUserCountryService _userCountryService;

		/// <summary>
		/// Assigned only in StartAsync for a supported link. While it is null,
		/// NavigateToNextPageAsync does nothing and closing takes the IntroductivePage branch.
		/// </summary>
		private IDeepLinkingStrategy _deepLinkingStrategy;
		private DeepLinkingParameter _deepLinkingParameter;
		/// <summary>
		/// Stays None until a call fails. A non-None value sends a logged-in user to the home page
		/// on close.
		/// </summary>
		private ServiceErrorKind _serviceErrorKind;

		public ServiceErrorKind ServiceErrorKind
		{
			get => _serviceErrorKind;
			private set => Set(ref _serviceErrorKind, value);
		}

		public IAsyncCommand CloseAsyncCommand { get; }

		public IAsyncCommand RetryAsyncCommand { get; }
        public OngoingProcessDeepLinkingViewModel(ITaskManagerFactory taskManagerFactory,
                                                  ICacheUpdateService cacheUpdateService,
                                                  IScaManager scaManager,
                                                  INavigationService navigationService,
                                                  ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                                  IEventTracker eventTracker,
                                                  IDeepLinkingFactory deepLinkingFactory,
                                                  IDeepLinkingUrlParserService deepLinkingUrlParserService,
                                                  IDialogService dialogService,
                                                  ISecureStorage secureStorage,
                                                  IUserCountryService userCountryService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _eventTracker = eventTracker;
            _deepLinkingFactory = deepLinkingFactory;
            _deepLinkingUrlParserService = deepLinkingUrlParserService;
            _dialogService = dialogService;
            _secureStorage = secureStorage;
            _userCountryService = userCountryService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }


		protected override async Task StartAsync(CancellationToken cancellationToken)
		{
			_eventTracker.Display("OngoingProcessDeepLinkingPage");
			// Read before anything else because the support check, the strategy lookup and retries
			// all use its Url. A missing reader or parameter throws DeepLinkingException out of
			// StartAsync.
			_deepLinkingParameter = await GetDeepLinkingParameterAsync();

			if (await _deepLinkingUrlParserService.IsFeatureSupportedAsync(_deepLinkingParameter.Url, cancellationToken))
			{
				_deepLinkingStrategy = GetDeepLinkingStrategy(_deepLinkingParameter);
				// The strategy is stored before navigating, so a failed call can be repeated by
				// RetryAsyncCommand.
				await NavigateToNextPageAsync(cancellationToken);
			}
			else
			{
				await _dialogService.ShowAsync(
					Strings.DialogService_Info_ErrorMessage,
					Strings.Deep_Linking_Not_Supported,
					Strings.Common_Button_Ok,
					cancellationToken);
			}
		}

		/// <summary>
		/// Repeats both the API call and the navigation with the stored strategy and URL.
		/// ServiceErrorKind keeps its last value until another failure or Cleanup overwrites it.
		/// </summary>
		private Task ExecuteRetryAsync() =>
			TaskManager.ExecuteWithCancellationToken(NavigateToNextPageAsync);

		private async Task NavigateToNextPageAsync(CancellationToken cancellationToken)
		{
			// Paired with the decrement in finally, so the busy state clears even when an
			// exception type not caught here propagates.
			IncrementBusyCounter();

			try
			{
				if (_deepLinkingStrategy != null)
				{
					// The strategy's result feeds straight into its navigation. For change email,
					// Success or Invalid is forwarded to the DeepLinkingResponse page together
					// with the URL.
					var deepLinkingResponse = await _deepLinkingStrategy.ExecuteApiCallAsync(_deepLinkingParameter?.Url, cancellationToken);
					await _deepLinkingStrategy.NavigateToNextPageAsync(CurrentNavigationKey, _deepLinkingParameter?.Url, deepLinkingResponse, cancellationToken);
				}
			}
			catch (TimeoutException exception)
			{
				// Timeouts carry no error kind of their own, so they are mapped to RequestTimeout;
				// a ServiceException supplies its own ErrorKind instead.
				ServiceErrorKind = ServiceErrorKind.RequestTimeout;
				await ErrorHandler.HandleInternalErrorAsync(exception, null, nameof(NavigateToNextPageAsync));
			}
			catch (ServiceException exception)
			{
				ServiceErrorKind = exception.ErrorKind;
				await ErrorHandler.HandleInternalErrorAsync(exception, null, nameof(NavigateToNextPageAsync));
			}
			finally
			{
				DecrementBusyCounter();
			}
		}

		private async Task ExecuteCloseAsync()
		{
			_eventTracker.Click("OngoingProcessDeepLinkingCloseButtonClicked");

			// The login check runs only when an error is recorded. Example: an unsupported link
			// with a known country leaves no error and no strategy, so close goes to
			// IntroductivePage with dismiss; with a strategy present, the strategy decides
			// instead.
			if (ServiceErrorKind != ServiceErrorKind.None && await _secureStorage.IsUserLoggedInAsync())
			{
				await TaskManager.ExecuteWithCancellationToken(NavigateToHomePageAsync);
			}
			else
			{
				var country = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetUserCountryAsync);

				if (country != DradaDor.Base.Services.Countries.Country.None)
				{
					if (_deepLinkingStrategy == null)
					{
						_eventTracker.Click("Confirm", "OngoingProcessDeepLinkingPage", "IntroductivePage");
						await _navigationService.NavigateToWithDismissAsync(CurrentNavigationKey, "IntroductivePage");
					}
					else
					{
						await _deepLinkingStrategy.CloseAsync(CurrentNavigationKey, "OngoingProcessDeepLinkingPage");
					}
				}
				else
				{
					// Reached only when the country is None, so the CountryProvider page always
					// receives None here.
					await NavigateToCountryProviderPageAsync(CurrentNavigationKey, country);
				}
			}
		}

		private async Task NavigateToHomePageAsync(CancellationToken cancellationToken)
		{
			// The destination key depends on whether the country configuration reports the home
			// page as available.
			var destinationKey = NavigationKey.GetHomePageDestinationKey(await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken));
			await _navigationService.NavigateToAsync(CurrentNavigationKey, destinationKey);
		}

		private Task NavigateToCountryProviderPageAsync(string currentNavigationKey, DradaDor.Base.Services.Countries.Country country)
		{
			var countryParameter = new CountryParameter(country);
			return _navigationService.NavigateToAsync(currentNavigationKey, "CountryProvider", countryParameter);
		}

		private IDeepLinkingStrategy GetDeepLinkingStrategy(DeepLinkingParameter deepLinkingParameter)
		{
			// When the parameter is null, a null URL is passed to the factory; a null strategy is
			// turned into a DeepLinkingException.
			var strategy = _deepLinkingFactory.Get(deepLinkingParameter?.Url);

			if (strategy is null)
			{
				throw new DeepLinkingException("Error while trying to get the deepLinkingStrategy.");
			}

			return strategy;
		}

		private async Task<DeepLinkingParameter> GetDeepLinkingParameterAsync()
		{
			if (ParameterReader is null)
			{
				throw new DeepLinkingException("Error while trying to get the ParameterReader.");
			}

			var parameter = await ParameterReader.ReadAsync<DeepLinkingParameter>();

			if (parameter is null)
			{
				throw new DeepLinkingException("Error while trying to get the deepLinkingParameter.");
			}

			return parameter;
		}

		/// <summary>
		/// Clears the per-link state so a reused instance starts with no strategy, no parameter and
		/// no recorded error.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();
			_deepLinkingParameter = null;
			_deepLinkingStrategy = null;
			ServiceErrorKind = ServiceErrorKind.None;
		}
	}
}
