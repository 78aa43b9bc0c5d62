/*
 * Turns navigation requests into presenter actions. Keys are resolved through the injected graph,
 * and each transition is an IPresenterNode that CreateLink builds from a NavigationLink kind and a
 * presenter key, then runs with an optional parameter or result. Graph-based methods return false
 * when no node or link resolves. Back and dismiss variants build a fresh presenter node on each
 * call instead of using a stored link. Links are registered with the AddOneWayLink, AddTwoWayLink
 * or ReplaceOneWayLink methods after their nodes exist, and each link fixes its presenter key when
 * it is created.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;

namespace DradaDor.Base.ViewServices.Navigation
{
    public class NavigationService : INavigationService
    {
        private readonly IPresenter _presenter;
        private readonly IBrowserService _browserService;
        private readonly INavigationGraph _navigationGraph;

        public NavigationService(INavigationGraph navigationGraph, IPresenter presenter, IBrowserService browserService)
        {
            _navigationGraph = navigationGraph;
            _presenter = presenter;
            _browserService = browserService;
        }

        public Task NavigateToMainViewAsync(CancellationToken cancellationToken, object parameter = null)
        {
            // Always shows the fixed Core.IntroductivePage key as root, without consulting the
            // graph.
            return _presenter.ShowRootInMainThreadAsync("Core.IntroductivePage", parameter);
        }

        public Task NavigateToScaAuthenticationAsync(string destinationKey, CancellationToken cancellationToken,
            object parameter = null)
        {
            // destinationKey goes straight to the presenter as a presenter key, without a graph
            // lookup.
            return _presenter.ShowRootInMainThreadAsync(destinationKey, parameter);
        }

        public NavigationNode CreateOrGetNavigationNode(string countryKey, string navigationKey)
        {
            return _navigationGraph.CreateOrGetNavigationNode(countryKey, navigationKey);
        }

        public async Task<bool> NavigateToAsync(string sourceKey, string destinationKey, object parameter = null)
        {
            // Null when the source node is missing, when no link leads to destinationKey, or when
            // that key has no node; each of these returns false.
            var presenterNode = _navigationGraph.GetDestinationPresenterKey(sourceKey, destinationKey);
            if (presenterNode == null)
                return false;

            // With ConfigureAwait(false) the rest need not resume on the caller's context; only
            // the return follows.
            await presenterNode.RunNodeAsync(parameter).ConfigureAwait(false);

            return true;
        }

        public async Task<bool> NavigateNextAsync(string sourceKey, object parameter = null)
        {
            // Can throw InvalidOperationException when several non-modal links from the source
            // share the top priority.
            var presenterNode = _navigationGraph.GetNextPresenterKey(sourceKey);
            if (presenterNode == null)
                return false;

            await presenterNode.RunNodeAsync(parameter).ConfigureAwait(false);

            return true;
        }

        public async Task<bool> NavigateBackAsync(string sourceKey)
        {
            // sourceKey becomes the presenter key of a new Back node with no graph lookup, so the
            // result is true unless the presenter throws.
            await CreateLink(NavigationLink.Back, sourceKey, default)
                .RunNodeAsync().ConfigureAwait(false);

            return true;
        }

        public Task NavigateBackInsideAsync(string sourceKey)
        {
            // Builds an InsideContentBack node for sourceKey and returns its task directly,
            // without awaiting it.
            return CreateLink(NavigationLink.InsideContentBack, sourceKey, default).RunNodeAsync();
        }

        public async Task<bool> DismissTopAsync(string sourceKey, string destinationKey, object result = null)
        {
            // The destination must be a known node; the presenter receives the node's stored
            // presenter key, not destinationKey itself.
            var destinationNode = _navigationGraph.GetNavigationNode(destinationKey);

            if (destinationNode == null)
                return false;

            await CreateLink(NavigationLink.DismissTop, destinationNode.PresenterKey, default)
                .RunNodeAsync(result)
                .ConfigureAwait(false);

            return true;
        }

        public async Task<bool> NavigateToWithDismissAsync(string sourceKey, string destinationKey, object result = null)
        {
            var destinationNode = _navigationGraph.GetNavigationNode(destinationKey);

            if (destinationNode == null)
                return false;

            // Like DismissTop, but builds a SimpleWithDismiss node with no parameter and passes
            // the result to it.
            await CreateLink(NavigationLink.SimpleWithDismiss, destinationNode.PresenterKey, default)
                .RunNodeAsync(result)
                .ConfigureAwait(false);

            return true;
        }

        public async Task<bool> DismissModalAsync(string sourceKey, string destinationKey, object result = null)
        {
            var destinationNode = _navigationGraph.GetNavigationNode(destinationKey);

            if (destinationNode == null)
                return false;

            // Builds a Dismiss node for the destination's presenter key and hands the result to
            // it.
            await CreateLink(NavigationLink.Dismiss, destinationNode.PresenterKey, default)
                .RunNodeAsync(result)
                .ConfigureAwait(false);

            return true;
        }

        public NavigationNode CreateAndAddNavigationNode(string countryKey, string navigationKey)
        {
            return _navigationGraph.CreateAndAddNavigationNode(countryKey, navigationKey);
        }

        public NavigationNode GetNavigationNode(string navigationKey)
        {
            return _navigationGraph.GetNavigationNode(navigationKey);
        }

        public void ReplaceOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode,
            NavigationLink navigationLink, string destinationPresenterKey)
        {
            // The new presenter node targets destinationPresenterKey, which may differ from
            // toNavigationNode.PresenterKey.
            _navigationGraph.ReplaceOneWayLink(fromNavigationNode, toNavigationNode,
                CreateLink(navigationLink, destinationPresenterKey, default));
        }

        public void AddOneWayLink(string fromNavigationKey, NavigationNode toNavigationNode,
            NavigationLink navigationLink = NavigationLink.Simple, IPresenterNodeParameter presenterNodeParameter = null)
        {
            // Through NavigationGraph, nothing is added when fromNavigationKey has no matching
            // node.
            _navigationGraph.AddOneWayLink(fromNavigationKey, toNavigationNode,
                CreateLink(navigationLink, toNavigationNode.PresenterKey, presenterNodeParameter));
        }

        public void AddOneWayLink(NavigationNode fromNavigationNode,
                                  NavigationNode toNavigationNode,
                                  NavigationLink navigationLink = NavigationLink.Simple,
                                  IPresenterNodeParameter presenterNodeParameter = null,
                                  string destinationPresenterKey = null,
                                  int priority = 0)
        {
            // A given destinationPresenterKey overrides the node's presenter key. In
            // NavigationGraph, the priority decides the choice made by GetNextPresenterKey, where
            // ties among non-modal links throw.
            _navigationGraph.AddOneWayLink(fromNavigationNode, toNavigationNode,
                CreateLink(navigationLink,
                    destinationPresenterKey ?? toNavigationNode.PresenterKey,
                    presenterNodeParameter),
                priority);
        }

        private IPresenterNode CreateLink(NavigationLink navigationLink, string presenterKey,
            IPresenterNodeParameter presenterNodeParameter)
        {
            // Tab uses only the parameter and ignores presenterKey. Url and UrlInApp bypass the
            // presenter and open presenterKey as an address through the browser service. Any value
            // not listed throws ArgumentOutOfRangeException.
            switch (navigationLink)
            {
                case NavigationLink.Root:
                    return _presenter.CreateRoot(presenterKey);
                case NavigationLink.FullScreenModal:
                    return _presenter.CreateFullScreenModal(presenterKey);
                case NavigationLink.Modal:
                    return _presenter.CreateModal(presenterKey);
                case NavigationLink.Dismiss:
                    return _presenter.CreateDismiss(presenterKey);
                case NavigationLink.Simple:
                    return _presenter.Create(presenterKey);
                case NavigationLink.Tab:
                    return _presenter.CreateTab(presenterNodeParameter);
                case NavigationLink.Url:
                    return new UrlNavigationNode(false, presenterKey, _browserService);
                case NavigationLink.UrlInApp:
                    return new UrlNavigationNode(true, presenterKey, _browserService);
                case NavigationLink.RootAndTab:
                    return _presenter.CreateRootTab(presenterKey, presenterNodeParameter);
                case NavigationLink.Back:
                    return _presenter.CreateBack(presenterKey);
                case NavigationLink.Replace:
                    return _presenter.CreateReplace(presenterKey);
                case NavigationLink.DismissTop:
                    return _presenter.CreateDismissTop(presenterKey);
                case NavigationLink.SimpleWithDismiss:
                    return _presenter.CreateSimpleWithDismiss(presenterKey, presenterNodeParameter);
                case NavigationLink.ReplaceCurrentInModal:
                    return _presenter.CreateSimpleInModal(presenterKey);
                case NavigationLink.InsideContentRoot:
                    return _presenter.CreateInsideContent(presenterKey, true);
                case NavigationLink.InsideContentNext:
                    return _presenter.CreateInsideContent(presenterKey, false);
                case NavigationLink.InsideContentBack:
                    return _presenter.CreateInsideBack(presenterKey);
                default:
                    throw new ArgumentOutOfRangeException(nameof(navigationLink), navigationLink,
                        @"Unknown navigation type");
            }
        }

        public void AddTwoWayLink(NavigationNode firstNavigationNode, NavigationNode secondNavigationNode,
            NavigationLink navigationLink = NavigationLink.Simple)
        {
            // Each direction gets its own presenter node, built for the opposite node's presenter
            // key with the same link kind.
            _navigationGraph.AddOneWayLink(firstNavigationNode, secondNavigationNode,
                CreateLink(navigationLink, secondNavigationNode.PresenterKey, default));
            _navigationGraph.AddOneWayLink(secondNavigationNode, firstNavigationNode,
                CreateLink(navigationLink, firstNavigationNode.PresenterKey, default));
        }

        public void ResetNavigationGraph()
        {
            // With NavigationGraph this clears the graph and re-adds only Root, so every other
            // node and link must be registered again.
            _navigationGraph.Reset();
        }

        public Task<bool> ReplaceAsync(string sourceKey, string destinationKey, object parameter = null)
        {
            // Same as NavigateToAsync; the link registered between the two keys decides the
            // transition.
            return NavigateToAsync(sourceKey, destinationKey, parameter);
        }
    }
}
