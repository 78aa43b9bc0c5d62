/*
 * A graph node keyed by navigation key that also stores the presenter key used when links to it
 * are built.
 */
using DradaDor.Base.DataStructures.GraphStructure;

namespace DradaDor.Base.ViewServices.Navigation
{
    public class NavigationNode : GraphNode<string>
    {
        public string PresenterKey { get; }

        public NavigationNode(string navigationKey, string presenterKey)
            : base(navigationKey)
        {
            PresenterKey = presenterKey;
        }
    }
}
