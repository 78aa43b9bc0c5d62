/*
 * Keeps a graph of navigation nodes keyed by navigation key. Each link carries a presenter node
 * that performs the transition, plus an integer priority. A node's presenter key is derived from
 * its navigation key and a country key. CreateOrGetNavigationNode reuses an existing node, while
 * CreateAndAddNavigationNode replaces one. Lookups map a source and destination to the presenter
 * node on the linking edge, or pick the single highest-priority non-modal link for a next step. A
 * node keyed Root with an empty presenter key is added at construction and after every Reset.
 */
using System;
using DradaDor.Base.DataStructures.GraphStructure;
using DradaDor.Base.Helpers;
using DradaDor.Localization;

namespace DradaDor.Base.ViewServices.Navigation
{
    public class NavigationGraph : Graph<NavigationNode, string>, INavigationGraph
    {
        public NavigationGraph()
        {
            InitializeNavigationGraph();
        }

        public NavigationNode CreateOrGetNavigationNode(string countryKey, string navigationKey)
        {
            if (Contains(navigationKey))
            {
                return GetNavigationNode(navigationKey);
            }

            // Reached only for a new key; an existing node is returned as is, even if it was built
            // for another country key.
            NavigationNode navigationNode = new NavigationNode(
                navigationKey,
                navigationKey.ToPresenterKey(countryKey));
            AddNode(navigationNode);

            return navigationNode;
        }

        public NavigationNode CreateAndAddNavigationNode(string countryKey, string navigationKey)
        {
            NavigationNode navigationNode = new NavigationNode(
                navigationKey,
                navigationKey.ToPresenterKey(countryKey));

            // An existing node under the same key is removed before the fresh one is added, so the
            // new node starts with no links of its own.
            if (Contains(navigationKey))
            {
                RemoveNode(navigationKey);
            }

            AddNode(navigationNode);
            return navigationNode;
        }

        private bool TryGetNavigationNode(string navigationKey, out NavigationNode node)
        {
            var result = TryGetNode(navigationKey, out var graphNode);
            // A stored node of another GraphNode type gives null here while the result stays true,
            // which is why AddOneWayLink also checks for null.
            node = graphNode as NavigationNode;
            return result;
        }

        public void AddOneWayLink(string fromNavigationKey, NavigationNode toNavigationNode, IPresenterNode presenterNode)
        {
            if (TryGetNavigationNode(fromNavigationKey, out var fromNavigationNode) &&
                fromNavigationNode != null)
            {
                AddOneWayLink(fromNavigationNode, toNavigationNode, presenterNode);
            }
        }

        public NavigationNode GetNavigationNode(string navigationKey)
        {
            TryGetNavigationNode(navigationKey, out var navigationNode);
            return navigationNode;
        }

        public IPresenterNode GetDestinationPresenterKey(string sourceKey, string destinationKey)
        {
            var source = GetNavigationNode(sourceKey);
            if (source is null)
            {
                return null;
            }

            // A link alone is not enough: the destination key must also still be a node in the
            // graph, otherwise the result is null.
            if (source.TryGetNeighbor(destinationKey, out var _, out var presenterNode) &&
                TryGetNavigationNode(destinationKey, out _))
            {
                return presenterNode;
            }

            return default;
        }

        public IPresenterNode GetNextPresenterKey(string sourceKey)
        {
            return GetNextNeighborNodeExceptModal(GetNavigationNode(sourceKey)?.GetNeighbors());
        }

        private static IPresenterNode GetNextNeighborNodeExceptModal(GraphLink<string>[] neighbors)
        {
            if (neighbors == null || neighbors.Length == 0)
                return null;

            int maxPriority = int.MinValue;
            int numberOfMaxPriority = 0;
            IPresenterNode presenterNode = null;

            // Links whose presenter is Modal or FullScreenModal are skipped, so a node with only
            // such links yields null. Example: non-modal priorities 2, 5 and 3 return the
            // priority-5 presenter node. Priorities 2, 5 and 5 leave numberOfMaxPriority at 2, and
            // the method throws.
            foreach (var link in neighbors)
            {
                if (link.PresenterNode != null &&
                    (link.PresenterNode.NodeNavigationLinkType == NavigationLink.FullScreenModal
                     || link.PresenterNode.NodeNavigationLinkType == NavigationLink.Modal))
                {
                    continue;
                }

                if (maxPriority < link.Priority)
                {
                    presenterNode = link.PresenterNode;
                    maxPriority = link.Priority;
                    numberOfMaxPriority = 1;
                }
                else if (maxPriority == link.Priority)
                {
                    numberOfMaxPriority++;
                }
            }

            if (numberOfMaxPriority > 1)
            {
                throw new InvalidOperationException(Strings.Common_ErrorNavigation);
            }

            return presenterNode;
        }

        public override void Reset()
        {
            base.Reset();
            //We don't want to remove everything. We need the root.
            InitializeNavigationGraph();
        }

        public void ReplaceOneWayLink(NavigationNode fromNavigationNode, NavigationNode toNavigationNode,
            IPresenterNode createLink)
        {
            // The old neighbor entry is removed first so that the new presenter node replaces the
            // one on that edge.
            fromNavigationNode.RemoveNeighbor(toNavigationNode);
            fromNavigationNode.AddNeighbor(toNavigationNode, createLink);
        }

        private void InitializeNavigationGraph()
        {
            var root = new NavigationNode("Root", string.Empty);
            AddNode(root);
        }
    }
}
