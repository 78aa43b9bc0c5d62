
/*
 * Holds navigation nodes, created with a country key and a navigation key, and one-way links
 * between them, each link carrying the presenter node to run. Lookups by a source key, with or
 * without a destination key, return that presenter node rather than the destination node.
 */
namespace DradaDor.Base.ViewServices.Navigation
{
    public interface INavigationGraph
    {
        IPresenterNode GetDestinationPresenterKey(string sourceKey, string destinationKey);

        /// <summary>
        /// Takes only a source key, so the next destination comes from the source node alone.
        /// </summary>
        IPresenterNode GetNextPresenterKey(string sourceKey);

        NavigationNode CreateOrGetNavigationNode(string countryKey, string navigationKey);

        NavigationNode CreateAndAddNavigationNode(string countryKey, string navigationKey);

        NavigationNode GetNavigationNode(string navigationKey);

        void AddOneWayLink(string fromNavigationKey, NavigationNode toNavigationNode, IPresenterNode presenterNode);

        void AddOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode, IPresenterNode presenterNode);

        /// <summary>
        /// Only this overload takes a priority; the other two add links without one.
        /// </summary>
        void AddOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode, IPresenterNode presenterNode, int priority);

        void Reset();

        void ReplaceOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode, IPresenterNode createLink);
    }
}
