/*
 * A node holding its value and its outgoing links, one per target value.
 */
using DradaDor.Base.ViewServices.Navigation;
using System.Collections.Generic;
using System.Linq;

namespace DradaDor.Base.DataStructures.GraphStructure
{
    public class GraphNode<T>
    {
        /// <summary>
        /// Keyed by the target's Value, so a node has at most one link to each value.
        /// </summary>
        private readonly Dictionary<T, GraphLink<T>> _neighbors = new Dictionary<T, GraphLink<T>>();

        public T Value { get; }

        public GraphNode(T value) => Value = value;

        public GraphLink<T>[] GetNeighbors() => _neighbors.Values.ToArray();

        /// <summary>
        /// Dictionary.Add throws ArgumentException if a link to the same value already exists;
        /// Priority stays 0 on this path.
        /// </summary>
        public GraphLink<T> AddNeighbor(GraphNode<T> node, IPresenterNode presenterNode)
        {
            var link = new GraphLink<T>()
            {
                NeighborNode = node,
                PresenterNode = presenterNode,
            };

            _neighbors.Add(node.Value, link);
            return link;
        }

        /// <summary>
        /// Sets the priority on the link the two-argument overload returns, so the same duplicate
        /// rule applies.
        /// </summary>
        public void AddNeighbor(GraphNode<T> node, IPresenterNode presenterNode, int priority)
            => AddNeighbor(node, presenterNode).Priority = priority;

        public void RemoveNeighbor(GraphNode<T> node) => _neighbors.Remove(node.Value);

        /// <summary>
        /// Returns false with both outputs null when no link exists for value.
        /// </summary>
        public bool TryGetNeighbor(T value, out GraphNode<T>? neighbor, out IPresenterNode? presenterNode)
        {
            if (_neighbors.TryGetValue(value, out var link))
            {
                neighbor = link.NeighborNode;
                presenterNode = link.PresenterNode;
            }
            else
            {
                neighbor = null;
                presenterNode = null;
                return false;
            }

            return true;
        }
    }
}
