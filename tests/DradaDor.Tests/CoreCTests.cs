using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Bootstrap;
using DradaDor.Core.Modules.Base.ComponentViewModels;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Core.Modules.Discover.AffiliatesSearch;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy;
using DradaDor.Models;
using Xunit;

namespace DradaDor.Tests
{
    public class CoreCTests
    {
        private static readonly AffiliateFilter Card = new AffiliateFilter { Ref = "P1-C1", Name = "Meal 1234" };
        private static readonly AffiliateFilter MapCard = new AffiliateFilter { Ref = "P2-C2", Name = "Gift 5678", HasOutletMap = true };

        // The Discover screen's filter list: the "All" option strategy wraps the card strategy, and
        // the map variant (as DiscoverModule chains them) keeps only filters with an outlet map.
        [Fact]
        public async Task AllOptionPutsAnAllFilterFirstAndTheMapVariantKeepsMapFilters()
        {
            var allOption = new AllOptionFilterStrategy(new CardFilters(Card, MapCard));
            var filters = await allOption.GetAffiliateFiltersAsync(CancellationToken.None);

            Assert.Equal(new[] { allOption.AllRef, "P1-C1", "P2-C2" }, filters.ConvertAll(f => f.Ref));
            Assert.True(filters[0].HasOutletMap);
            Assert.Equal(new[] { "P1-C1", "P2-C2" }, allOption.AvailableRefs);

            var withMap = new WithOutletMapFilterStrategy(new AllOptionFilterStrategy(new CardFilters(Card, MapCard)));
            Assert.Equal(new[] { allOption.AllRef, "P2-C2" }, (await withMap.GetAffiliateFiltersAsync(CancellationToken.None)).ConvertAll(f => f.Ref));
        }

        // Modules that link from the features configuration without naming a source (ModuleBase's
        // default) still get their graph from the app's bootstrapper: the search opens over Discover.
        [Fact]
        public async Task BootstrapperLinksTheAffiliatesSearchOverDiscover()
        {
            var presenter = CoreDFake.Of<IPresenter>(new Dictionary<string, object>
            {
                ["CreateSimpleInModal"] = (Func<object[], object>)(_ => CoreDFake.Of<IPresenterNode>()),
            });
            var navigation = new NavigationService(new NavigationGraph(), presenter, null);

            new CoreModuleBootstrapper().UpdateNavigationGraph(navigation, null, null);

            Assert.True(await navigation.NavigateToAsync("Affiliates", "AffiliatesSearch"));
        }

        // The affiliate search (job 39) opens on the map's query and searches it with suggestions
        // from the first page; a query under two characters clears the list with no error shown;
        // Back puts the map's page and search back.
        [Fact]
        public async Task AffiliatesSearchKeepsTheMapSearchAndClearsShortQueries()
        {
            var calls = new List<(string Name, object[] Args)>();
            var errorCalls = new List<(string Name, object[] Args)>();
            var answers = new Dictionary<string, object>
            {
                ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30),
                ["GetResultPageIndex"] = 3,
                ["GetCurrentSearchQuery"] = "pi",
                ["SearchAffiliatesWithSuggestionsAsync"] = new AffiliatesGroup { Affiliates = new List<Affiliate> { new Affiliate() } },
            };
            T Fake<T>() => CoreDFake.Of<T>(answers, calls);
            var viewModel = new AffiliatesSearchViewModel(new TaskManagerFactory(Fake<IErrorHandler>(), Fake<ITimeoutProvider>(), Fake<ILogoutService>()),
                Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<INavigationService>(), Fake<IAffiliatesService>(),
                Fake<DradaDor.Base.Services.Monitoring.IEventTracker>(), Fake<DradaDor.Base.FeatureFlipping.IFeatureFlippingService>(), Fake<DradaDor.Base.Sca.IScaManager>());
            viewModel.RegisterComponent(CoreDFake.Of<IServiceErrorComponentViewModel>(new Dictionary<string, object> { ["get_ComponentType"] = BaseComponentType.ServiceErrorComponent }, errorCalls));
            viewModel.RegisterComponent(CoreDFake.Of<DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates.IAffiliatesComponentViewModel>(new Dictionary<string, object> { ["get_ComponentType"] = AffiliatesSearchComponentType.AffiliatesComponent }));

            await viewModel.StartAsync();

            Assert.Equal("pi", viewModel.SearchQuery);
            var search = calls.FindIndex(c => c.Name == "SearchAffiliatesWithSuggestionsAsync");
            Assert.Equal("pi", calls[search].Args[2]);
            Assert.Contains(calls.GetRange(0, search), c => c.Name == "PrepareToGetFirstResultPage");

            await viewModel.SearchAffiliatesAsyncCommand.ExecuteAsync("p");
            Assert.Equal(ServiceErrorKind.None, errorCalls.FindLast(c => c.Name == "SetDataAsync").Args[0]);

            await viewModel.BackAsyncCommand.ExecuteAsync();
            Assert.Equal(3, calls.Find(c => c.Name == "PrepareToGetResultPage").Args[0]);
            Assert.Contains(calls, c => c.Name == "RestoreCopyOfCurrentSearch");
            Assert.Contains(calls, c => c.Name == "DismissModalAsync" && (string)c.Args[1] == "Affiliates");
            Assert.DoesNotContain(calls, c => c.Name.StartsWith("Handle"));
        }

        [Fact]
        public async Task AllOptionAddsNoAllFilterWithoutCards()
        {
            var allOption = new AllOptionFilterStrategy(new CardFilters());

            Assert.Empty(await allOption.GetAffiliateFiltersAsync(CancellationToken.None));
            Assert.Empty(allOption.AvailableRefs);
        }

        private sealed class CardFilters : IFilterStrategy
        {
            private readonly AffiliateFilter[] _filters;
            public CardFilters(params AffiliateFilter[] filters) => _filters = filters;
            public string AllRef => null;
            public bool DependsOnCards => true;
            public bool DependsOnLoops => false;
            public Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken) => Task.FromResult(new List<AffiliateFilter>(_filters));
            public Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference, CancellationToken cancellationToken) => Task.FromResult(affiliateFilters.Find(f => f.Ref == reference));
            public bool ShouldDisplaySearchButton(bool hasAffiliates) => hasAffiliates;
            public Task<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>> GetCategoriesFromAffiliateFiltersAsync(List<AffiliateFilter> affiliateFilters, CancellationToken cancellationToken) => Task.FromResult<IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>>>(new Dictionary<AffiliateFilter, IReadOnlyCollection<Category>>());
        }
    }
}
