/*
 * Offers the navigation calls, keyed by source and destination screen keys, and builds the
 * navigation graph. The graph calls mirror INavigationGraph, but they take a NavigationLink kind
 * and optional presenter parameters instead of a ready presenter node. Most navigate calls return
 * Task<bool>.
 */
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Base.ViewServices.Navigation
{
    public interface INavigationService
    {
        /// <summary>
        /// The parameter is typed object and defaults to null, so the receiver has to cast it.
        /// </summary>
        Task<bool> NavigateToAsync(string sourceKey, string destinationKey, object parameter = null);

        Task<bool> NavigateNextAsync(string sourceKey, object parameter = null);

        Task<bool> NavigateBackAsync(string sourceKey);

        /// <summary>
        /// Unlike NavigateBackAsync, this returns no bool.
        /// </summary>
        Task NavigateBackInsideAsync(string sourceKey);

        /// <summary>
        /// The dismiss calls pass a result back instead of a parameter forward.
        /// </summary>
        Task<bool> DismissModalAsync(string sourceKey, string destinationKey, object result = null);

        Task<bool> ReplaceAsync(string sourceKey, string destinationKey, object parameter = null);

        Task<bool> DismissTopAsync(string sourceKey, string destinationKey, object result = null);

        Task<bool> NavigateToWithDismissAsync(string sourceKey, string destinationKey, object result = null);

        /// <summary>
        /// Needs no source key, since the main view is a fixed destination.
        /// </summary>
        Task NavigateToMainViewAsync(CancellationToken cancellationToken, object parameter = null);

        Task NavigateToScaAuthenticationAsync(string destinationKey, CancellationToken cancellationToken, object parameter = null);

        NavigationNode CreateOrGetNavigationNode(string countryKey, string navigationKey);

        NavigationNode CreateAndAddNavigationNode(string countryKey, string navigationKey);

        NavigationNode GetNavigationNode(string navigationKey);

        /// <summary>
        /// Every argument except the two nodes has a default, so a bare call adds a Simple link
        /// with priority 0 and no presenter parameter.
        /// </summary>
        void AddOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode, NavigationLink navigationLink = NavigationLink.Simple, IPresenterNodeParameter presenterNodeParameter = null, string destinationPresenterKey = null, int priority = 0);

        /// <summary>
        /// This overload names the source by its key and takes neither a destination presenter key
        /// nor a priority.
        /// </summary>
        void AddOneWayLink(string fromNavigationKey, NavigationNode toNavigationNode, NavigationLink navigationLink = NavigationLink.Simple, IPresenterNodeParameter presenterNodeParameter = null);

        /// <summary>
        /// Takes no presenter parameter, unlike the one-way overloads.
        /// </summary>
        void AddTwoWayLink(NavigationNode firstNavigationNode, NavigationNode secondNavigationNode, NavigationLink navigationLink = NavigationLink.Simple);

        /// <summary>
        /// Here the link kind and the destination presenter key have no defaults.
        /// </summary>
        void ReplaceOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode, NavigationLink navigationLink, string destinationPresenterKey);

        void ResetNavigationGraph();
    }
}
