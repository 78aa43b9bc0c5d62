/*
 * Decides how the browser is opened for a payment button: through an authenticating strategy that
 * uses the token manager and an auto-connect target, or through a strategy that skips
 * authentication. The choice comes from the country features configuration, which is loaded on
 * every call. When a button's section or strategy is missing, it falls back to authenticating
 * against a fixed default target.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Essentials;
using DradaDor.Core.Services.Browser;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.SmsPayment;

public class SmsPaymentBrowserAuthenticationStrategyFactory : ISmsPaymentBrowserAuthenticationStrategyFactory
{
    /// <summary>
    /// Auto-connect target used whenever the configuration gives no strategy for an SMS payment
    /// button.
    /// </summary>
    private const string DefaultAutoConnectTarget = "Extranet";

    private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
    private readonly ITokenManager _tokenManager;
    private readonly IBrowserService _browserService;

    public SmsPaymentBrowserAuthenticationStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider, ITokenManager tokenManager, IBrowserService browserService)
    {
        _countryConfigurationProvider = countryConfigurationProvider;
        _tokenManager = tokenManager;
        _browserService = browserService;
    }

    public async Task<IBrowserAuthentificationStrategy> GetAsync(PaymentButtonType paymentButtonType, CancellationToken cancellationToken)
    {
        // Loaded before the button type is looked at, so it is fetched even for button types that
        // never read it.
        var configuration = await _countryConfigurationProvider
            .GetFeaturesConfigurationAsync(cancellationToken, true)
            .ConfigureAwait(false);

        // The three SMS button types each apply the same three-way rule to their own configuration
        // section. The default label is written first but still only catches types not named by
        // the other cases.
        switch (paymentButtonType)
        {
            default:
                return new NoAuthenticateBrowserStrategy(_browserService);
            case PaymentButtonType.SmsPayment:
                // A null configuration, a null section or a null strategy all lead here; for
                // example, a configuration with no SmsPayment section yields an authenticating
                // browser aimed at "Extranet".
                if (configuration?.SmsPayment?.BrowserAuthenticationStrategy == null)
                {
                    return new AuthenticateBrowserStrategy(_tokenManager, _browserService, DefaultAutoConnectTarget);
                }
                if (configuration.SmsPayment.BrowserAuthenticationStrategy == BrowserAuthentificationStrategy.NoAuthenticate)
                {
                    return new NoAuthenticateBrowserStrategy(_browserService);
                }
                // Any strategy value other than NoAuthenticate authenticates, using the target
                // stored in this section.
                return new AuthenticateBrowserStrategy(_tokenManager, _browserService, configuration.SmsPayment.AutoconnectTarget);
            case PaymentButtonType.SmsPaymentAskForFunds:
                if (configuration?.SmsPaymentAskForFunds?.BrowserAuthenticationStrategy == null)
                {
                    return new AuthenticateBrowserStrategy(_tokenManager, _browserService, DefaultAutoConnectTarget);
                }
                if (configuration.SmsPaymentAskForFunds.BrowserAuthenticationStrategy == BrowserAuthentificationStrategy.NoAuthenticate)
                {
                    return new NoAuthenticateBrowserStrategy(_browserService);
                }
                return new AuthenticateBrowserStrategy(_tokenManager, _browserService, configuration.SmsPaymentAskForFunds.AutoconnectTarget);
            case PaymentButtonType.SmsPaymentStatements:
                if (configuration?.SmsPaymentStatements?.BrowserAuthenticationStrategy == null)
                {
                    return new AuthenticateBrowserStrategy(_tokenManager, _browserService, DefaultAutoConnectTarget);
                }
                if (configuration.SmsPaymentStatements.BrowserAuthenticationStrategy == BrowserAuthentificationStrategy.NoAuthenticate)
                {
                    return new NoAuthenticateBrowserStrategy(_browserService);
                }
                return new AuthenticateBrowserStrategy(_tokenManager, _browserService, configuration.SmsPaymentStatements.AutoconnectTarget);
        }
    }
}
