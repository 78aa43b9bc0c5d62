using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Discover;
using DradaDor.Core.Modules.Discover.AffiliatesSearch;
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

        private sealed class Bootstrapper : ModuleBootstrapperBase
        {
            private readonly IModule[] _modules;
            public Bootstrapper(params IModule[] modules) { _modules = modules; }
            public override IEnumerable<IModule> Modules => _modules;
        }

        // Modules that link from the features configuration without naming a source (ModuleBase's
        // default) still get their graph from the bootstrapper: the search opens over Discover.
        [Fact]
        public async Task BootstrapperLinksTheAffiliatesSearchOverDiscover()
        {
            var presenter = CoreDFake.Of<IPresenter>(new Dictionary<string, object>
            {
                ["CreateModal"] = (Func<object[], object>)(_ => CoreDFake.Of<IPresenterNode>()),
            });
            var navigation = new NavigationService(new NavigationGraph(), presenter, null);

            new Bootstrapper(new DiscoverModule(), new AffiliatesSearchModule()).UpdateNavigationGraph(navigation, null, null);

            Assert.True(await navigation.NavigateToAsync("Affiliates", "AffiliatesSearch"));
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
