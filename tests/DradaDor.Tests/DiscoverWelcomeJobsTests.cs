using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.AppService;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Utilities;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.Modules.Discover;
using DradaDor.Core.Modules.IntroductivePage;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    // Discover reached logged out from the welcome screen ("Where to use my card", job 37).
    public class DiscoverWelcomeJobsTests
    {
        // Job 37, logged out: the filter strategy Colombia configures gives its filters without a
        // user - the outlet networks of the referential - where the user's cards are not to be had
        // (the cards API answers "not found" with no user in its path).
        [Fact]
        public async Task Discover_logged_out_filters_by_the_configured_strategy_without_the_users_cards()
        {
            var calls = new List<(string Name, object[] Args)>();
            var loops = new List<Loop>
            {
                new Loop { Reference = "loop-food", Name = "Food network", HasOutletMap = true },
                new Loop { Reference = "loop-gift", Name = "Gift network", HasOutletMap = true },
            };
            var container = new Container();
            new DiscoverModule().RegisterViewModels(container);
            container.RegisterSingleton(() => CoreDFake.Of<ICountryFeaturesConfigurationProvider>(
                new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia") }, calls));
            container.RegisterSingleton(() => CoreDFake.Of<IOutletsAppServiceFactory>(new Dictionary<string, object>
            {
                ["GetOutletLoopsAsync"] = CoreDFake.Of<IAppServiceBase<IReadOnlyList<Loop>>>(new Dictionary<string, object> { ["GetAsync"] = loops }, calls),
            }, calls));
            container.RegisterSingleton(() => CoreDFake.Of<ICardsService>(new Dictionary<string, object>
            {
                ["GetCardsByApiOnlyIfNeverCallAsync"] = (System.Func<object[], object>)(_ => throw new ServiceException(404)),
            }, calls));

            using var scope = container.BeginScope();
            var strategy = await scope.Resolve<IFactory<IFilterStrategy>>().GetAsync(CancellationToken.None);
            var filters = await strategy.GetAffiliateFiltersAsync(CancellationToken.None);

            Assert.False(strategy.DependsOnCards);
            Assert.Equal(new[] { "Food network", "Gift network" }, filters.Select(f => f.Name));
            Assert.DoesNotContain(calls, c => c.Name == "GetCardsByApiOnlyIfNeverCallAsync");
        }

        // Jobs 3 and 37: the welcome page offers "Where to use my card" (its skip button) only where the
        // country's Discover filters without the user's cards (logged out there are none).
        [Fact]
        public async Task Welcome_offers_Discover_only_where_it_filters_without_the_users_cards()
        {
            foreach (var country in new[] { "colombia", "peru" })
            {
                var answers = new Dictionary<string, object>
                {
                    ["GetFeaturesConfigurationAsync"] = OneValueTests.Features(country),
                    ["GetTechnicalConfigurationAsync"] = OneValueTests.Technical(country),
                    ["GetDefaultTimeoutAsync"] = System.TimeSpan.FromSeconds(30),
                };
                var container = new Container();
                new DiscoverModule().RegisterViewModels(container);
                container.RegisterSingleton(() => CoreDFake.Of<ICountryFeaturesConfigurationProvider>(answers));
                container.RegisterSingleton(() => CoreDFake.Of<IOutletsAppServiceFactory>());
                container.RegisterSingleton(() => CoreDFake.Of<ICardsService>());
                using var scope = container.BeginScope();
                var strategy = await scope.Resolve<IFactory<IFilterStrategy>>().GetAsync(CancellationToken.None);

                var technical = CoreDFake.Of<ICountryTechnicalConfigurationProvider>(answers);
                var tasks = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers), CoreDFake.Of<ITimeoutProvider>(answers), CoreDFake.Of<ILogoutService>(answers));
                var constructor = typeof(IntroductivePageViewModel).GetConstructors().Single();
                var welcome = (IntroductivePageViewModel)constructor.Invoke(constructor.GetParameters().Select(p =>
                    p.ParameterType == typeof(ITaskManagerFactory) ? tasks
                    : p.ParameterType == typeof(ITechnicalFeatureFlippingService) ? new TechnicalFeatureFlippingService(technical)
                    : CoreDFake.Of(p.ParameterType, answers, new List<(string, object[])>())).ToArray());
                await welcome.StartAsync();

                Assert.Equal(!strategy.DependsOnCards, welcome.IsSkipButtonVisible);
            }
        }
    }
}
