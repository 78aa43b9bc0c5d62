/*
 * Chooses how the news browser signs in, reading the country features configuration on each
 * GetAsync call. With no News strategy configured, it authenticates against the default target. A
 * strategy of None gives a browser strategy without authentication, and any other value
 * authenticates against the configured AutoconnectTarget.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core;
using DradaDor.Core.Services.Browser;
using DradaDor.Models.Enums;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;

namespace DradaDor.Core.Services.News
{
	public class NewsBrowserAuthenticationStrategyFactory : INewsBrowserAuthenticationStrategyFactory
	{
		/// <summary>
		/// Used only when the configuration or its News strategy is missing.
		/// </summary>
		private const string DefaultAutoConnectTarget = "Extranet";
		private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
		private readonly ITokenManager _tokenManager;
		private readonly IBrowserService _browserService;

		public NewsBrowserAuthenticationStrategyFactory(
			ICountryFeaturesConfigurationProvider countryConfigurationProvider,
			ITokenManager tokenManager,
			IBrowserService browserService)
		{
			_countryConfigurationProvider = countryConfigurationProvider;
			_tokenManager = tokenManager;
			_browserService = browserService;
		}

		public async Task<IBrowserAuthentificationStrategy> GetAsync(CancellationToken cancellationToken)
		{
			var config = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken).ConfigureAwait(false);
			if (config?.News?.BrowserAuthentificationStrategy == null)
			{
				// Default value
				return new AuthenticateBrowserStrategy(_tokenManager, _browserService, DefaultAutoConnectTarget);
			}

			// The configured AutoconnectTarget is passed as is, so a set strategy with no target
			// does not fall back to "Extranet". The cast gives both branches a common type.
			return config.News.BrowserAuthentificationStrategy == BrowserAuthentificationStrategy.None 
				? (IBrowserAuthentificationStrategy) new NoAuthenticateBrowserStrategy(_browserService) 
				: new AuthenticateBrowserStrategy(_tokenManager, _browserService, config.News.AutoconnectTarget);
		}
	}
}
