using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Essentials;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using Xunit;

namespace DradaDor.Tests
{
    public class BaseTests
    {
        public interface IGreeter { string Name { get; } }
        public class Formal : IGreeter { public string Name => "formal"; }
        public class Casual : IGreeter { public string Name => "casual"; }
        public class Door : IDisposable { public bool IsDisposed; public void Dispose() => IsDisposed = true; }
        public class Host
        {
            public Host(IGreeter greeter) { Greeter = greeter; }
            public IGreeter Greeter { get; }
        }

        #region Container (registration rules as the bootstrappers use them)

        [Fact]
        public void ContainerRegisterReplacesWhileIfNeededKeepsTheFirst()
        {
            var container = new Container();
            container.RegisterSingleton<IGreeter, Formal>();
            container.RegisterSingleton<IGreeter, Casual>();
            container.RegisterTransientIfNeeded<Host>();
            container.RegisterTransientIfNeeded<Host>(subDependenciesKeys: new[] { (typeof(IGreeter), (object)"x") });

            Assert.Equal("casual", container.Resolve<IGreeter>().Name);
            // The kept registration has no keyed parameter rule, so it still gets the default greeter.
            Assert.Equal("casual", container.Resolve<Host>().Greeter.Name);
            Assert.ThrowsAny<Exception>(() => container.Resolve<Door>());
        }

        [Fact]
        public void ContainerResolvesKeyedSubDependencies()
        {
            var container = new Container();
            container.RegisterSingleton<IGreeter, Formal>();
            container.RegisterSingleton<IGreeter, Casual>("casual");
            container.RegisterTransient<Host>(subDependenciesKeys: new[] { (typeof(IGreeter), (object)"casual") });

            Assert.Equal("casual", container.Resolve<Host>().Greeter.Name);
            Assert.Equal("formal", container.Resolve<IGreeter>().Name);
            Assert.Same(container.Resolve<IGreeter>("casual"), container.Resolve<Host>().Greeter);
        }

        [Fact]
        public void ContainerScopesKeepScopedInstancesAndDisposeTheirTransients()
        {
            var container = new Container();
            container.RegisterSingleton<IGreeter, Formal>();
            container.RegisterScope<Host>();
            container.RegisterTransient<Door>();

            var first = container.BeginScope();
            var second = container.BeginScope();
            var door = first.Resolve<Door>();

            Assert.Same(first.Resolve<Host>(), first.Resolve<Host>());
            Assert.NotSame(first.Resolve<Host>(), second.Resolve<Host>());
            Assert.Same(first.Resolve<Host>().Greeter, second.Resolve<Host>().Greeter);
            Assert.ThrowsAny<Exception>(() => container.Resolve<Host>());

            first.Dispose();
            Assert.True(door.IsDisposed);
            Assert.False(second.Resolve<Door>().IsDisposed);
        }

        [Fact]
        public async Task ContainerFactoryResolvesTheKeyItsResolverReturns()
        {
            var container = new Container();
            container.RegisterSingleton<IGreeter, Formal>("formal");
            container.RegisterSingleton<IGreeter, Casual>("casual");
            container.RegisterTransientFactory<IGreeter, string>((tone, ct) => Task.FromResult<object>(tone));

            var factory = container.Resolve<IFactory<IGreeter>>();

            Assert.Equal("casual", (await factory.GetAsync("casual", CancellationToken.None)).Name);
            Assert.Equal("formal", (await factory.GetAsync("formal", CancellationToken.None)).Name);
        }

        #endregion

        // The no-tracking flag is added unless the query already names it, wherever else its key
        // text shows in the uri.
        [Fact]
        public void AddQueryStringAddsTheFlagUnlessTheQueryAlreadyNamesIt()
        {
            var flag = DradaDor.Core.Tracking.NoTrackingAttribute;

            Assert.Equal("https://example.org/no_track/faq?no_track=true", "https://example.org/no_track/faq".AddQueryString(flag));
            Assert.Equal("https://example.org/faq?no_track=true", "https://example.org/faq?no_track=true".AddQueryString(flag));
        }

        #region Navigation

        private sealed class RecordingPresenter : IPresenter
        {
            public readonly List<string> Shown = new List<string>();

            private IPresenterNode Node(string kind, string key, NavigationLink type = NavigationLink.Simple) => new RecordingNode(type, () => Shown.Add($"{kind}:{key}"));

            public Task ShowRootInMainThreadAsync(string presenterKey, object parameter = null) => Task.CompletedTask;
            public IPresenterNode Create(string presenterKey) => Node("push", presenterKey);
            public IPresenterNode CreateRoot(string presenterKey) => Node("root", presenterKey);
            public IPresenterNode CreateBack(string presenterKey) => Node("back", presenterKey);
            public IPresenterNode CreateDismiss(string presenterKey) => Node("dismiss", presenterKey);
            public IPresenterNode CreateModal(string presenterKey) => Node("modal", presenterKey, NavigationLink.Modal);
            public IPresenterNode CreateFullScreenModal(string presenterKey) => Node("fullscreen", presenterKey, NavigationLink.FullScreenModal);
            public IPresenterNode CreateTab(IPresenterNodeParameter presenterNodeParameter) => Node("tab", ((TabPresenterNodeParameter)presenterNodeParameter).EnumValue.ToString());
            public IPresenterNode CreateRootTab(string presenterKey, IPresenterNodeParameter presenterNodeParameter) => Node("roottab", presenterKey);
            public IPresenterNode CreateReplace(string presenterKey) => Node("replace", presenterKey);
            public IPresenterNode CreateDismissTop(string presenterKey) => Node("dismisstop", presenterKey);
            public IPresenterNode CreateSimpleWithDismiss(string presenterKey, IPresenterNodeParameter presenterNodeParameter) => Node("pushdismiss", presenterKey);
            public IPresenterNode CreateSimpleInModal(string presenterKey) => Node("inmodal", presenterKey);
            public IPresenterNode CreateInsideContent(string presenterKey, bool isRootContent) => Node("inside", presenterKey);
            public IPresenterNode CreateInsideBack(string presenterKey) => Node("insideback", presenterKey);
        }

        private sealed class RecordingNode : IPresenterNode
        {
            private readonly Action _run;
            public RecordingNode(NavigationLink type, Action run) { NodeNavigationLinkType = type; _run = run; }
            public NavigationLink NodeNavigationLinkType { get; }
            public Task RunNodeAsync(object parameter = null) { _run(); return Task.CompletedTask; }
        }

        [Fact]
        public async Task NavigationLinksResolveToTheirPresenterKinds()
        {
            var presenter = new RecordingPresenter();
            var navigation = new NavigationService(new NavigationGraph(), presenter, null);
            var home = navigation.CreateAndAddNavigationNode("Core", "Home");
            var detail = navigation.CreateAndAddNavigationNode("Core", "Detail");
            var filters = navigation.CreateAndAddNavigationNode("Core", "Filters");
            navigation.AddOneWayLink(home, filters, NavigationLink.PresentModal, priority: 9);
            navigation.AddOneWayLink(home, detail, NavigationLink.MoveForward);
            navigation.AddOneWayLink(detail, home, NavigationLink.GoToMainPageTab, new TabPresenterNodeParameter("Cards"));

            Assert.True(await navigation.NavigateToAsync("Home", "Filters"));
            // The next step skips the modal link even though its priority is higher.
            Assert.True(await navigation.NavigateNextAsync("Home"));
            Assert.True(await navigation.NavigateToAsync("Detail", "Home"));
            Assert.False(await navigation.NavigateToAsync("Filters", "Home"));

            Assert.Equal(new[] { "modal:" + filters.PresenterKey, "push:" + detail.PresenterKey, "roottab:" + home.PresenterKey }, presenter.Shown);
        }

        #endregion

        #region Configuration switching

        private sealed class MemoryIntPreferences : IPreferences
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            public string UserName { get; set; }
            private T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var v) ? (T)v : defaultValue;
            public void Set(string key, string value) => _values[key] = value;
            public void Set(string key, double value) => _values[key] = value;
            public void Set(string key, bool value) => _values[key] = value;
            public void Set(string key, int value) => _values[key] = value;
            public void Set(string key, DateTime value) => _values[key] = value;
            public string Get(string key, string defaultValue) => Get<string>(key, defaultValue);
            public double Get(string key, double defaultValue) => Get<double>(key, defaultValue);
            public bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);
            public int Get(string key, int defaultValue) => Get<int>(key, defaultValue);
            public DateTime Get(string key, DateTime defaultValue) => Get<DateTime>(key, defaultValue);
            public bool ContainsKey(string key) => _values.ContainsKey(key);
            public void Remove(string key) => _values.Remove(key);
        }

        private sealed class FixedGlobalConfigurationManager : IGlobalConfigurationManager
        {
            public Task<GlobalConfiguration> GetAsync(CancellationToken cancellationToken, ConfigurationSource source = ConfigurationSource.AnySource) =>
                Task.FromResult(new GlobalConfiguration
                {
                    RemoteConfigurations = new[]
                    {
                        new RemoteConfiguration { Key = "uat", Uri = "http://127.0.0.1/uat" },
                        new RemoteConfiguration { Key = "PREPROD", Uri = "http://127.0.0.1/preprod" },
                        new RemoteConfiguration { Key = "prod", Uri = "http://127.0.0.1/prod" },
                    }
                });
        }

        [Fact]
        public async Task ConfigurationSwitchPicksTheRemoteConfigurationAndKeepsTheChoice()
        {
            var preferences = new MemoryIntPreferences();
            var manager = new ConfigurationSwitchManager(preferences);
            var provider = new SwitchableGlobalConfigurationProvider(new FixedGlobalConfigurationManager(), manager);

            Assert.Equal("http://127.0.0.1/prod", (await provider.GetRemoteConfigurationAsync(CancellationToken.None)).Uri);
            Assert.Equal(string.Empty, new SwitchEnvironmentProvider(manager).GetEnvironment());

            manager.Switch();

            Assert.Equal("http://127.0.0.1/preprod", (await provider.GetRemoteConfigurationAsync(CancellationToken.None)).Uri);
            // A new manager over the same preferences (the next start) reads the switched value.
            var restarted = new ConfigurationSwitchManager(preferences);
            Assert.Equal(ApiEnvironment.Preprod, restarted.GetEnvironment());
            Assert.Equal("PPROD", new SwitchEnvironmentProvider(restarted).GetEnvironment());
        }

        #endregion
    }
}
