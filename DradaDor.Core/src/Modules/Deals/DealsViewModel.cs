using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.OpenUrlPage;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Deals;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Deals;

/// <summary>
/// Defines the <see cref="DealsViewModel" />.
/// </summary>
public class DealsViewModel : OpenUrlPageViewModel
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DealsViewModel" /> class.
    /// </summary>
    /// <param name="cardsService">The cards service.</param>
    /// <param name="taskManagerFactory">Task manager.</param>
    /// <param name="countryConfigurationProvider">Provides configuration for country.</param>
    /// <param name="dealsBrowserAuthentificationStrategyFactory">The factory instance used to resolve the deals browser authentification strategy.</param>
    /// <param name="cacheUpdateService">The cache update service.</param>
    /// <param name="eventTracker">The event tracker.</param>
    /// <param name="scaManager">The sca manager.</param>
    public DealsViewModel(
            ICardsService cardsService,
            ITaskManagerFactory taskManagerFactory,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IDealsBrowserAuthentificationStrategyFactory dealsBrowserAuthentificationStrategyFactory,
            ICacheUpdateService cacheUpdateService,
            IEventTracker eventTracker,
            IScaManager scaManager)
                : base(cardsService, taskManagerFactory, countryConfigurationProvider, dealsBrowserAuthentificationStrategyFactory, cacheUpdateService, eventTracker, scaManager)
    {
        // The event page name set here labels the events tracked by the shared base view model.
        _eventPage = "DealsPage";
    }

    /// <inheritdoc/>
    protected override void GetUrlFromConfig(CountryFeaturesConfiguration features)
    {
        // A missing deals section or missing features gives an empty Url instead of null.
        Url = features?.Deals?.Content ?? string.Empty;
    }
}
