/*
 * Stores nodes keyed by their Value. Links live on the nodes, so removing a node also strips the
 * links other nodes hold to it, and Reset clears the graph the same way.
 */
using DradaDor.Base.ViewServices.Navigation;
using System.Collections.Generic;
using System.Linq;

namespace DradaDor.Base.DataStructures.GraphStructure
{
    public class Graph<TNode, TValue> where TNode : GraphNode<TValue>
    {
        private readonly Dictionary<TValue, GraphNode<TValue>> _nodes = new Dictionary<TValue, GraphNode<TValue>>();

        public bool Contains(TNode node) => _nodes.ContainsKey(node.Value);

        public bool Contains(TValue value) => _nodes.ContainsKey(value);

        /// <summary>
        /// A duplicate Value is refused, leaving the stored node in place, and false is returned.
        /// </summary>
        public bool AddNode(TNode node)
        {
            var added = !Contains(node);

            if (added)
            {
                _nodes.Add(node.Value, node);
            }

            return added;
        }

        /// <summary>
        /// Each remaining node is scanned to drop its link to the removed value.
        /// </summary>
        public bool RemoveNode(TValue value)
        {
            if (!Contains(value))
            {
                return false;
            }

            _nodes.Remove(value);

            foreach (var node in _nodes.Values)
            {
                if (node.TryGetNeighbor(value, out var neighborNode, out _) && neighborNode != null)
                {
                    node.RemoveNeighbor(neighborNode);
                }
            }

            return true;
        }

        public bool TryGetNode(TValue value, out TNode? node)
        {
            var exists = Contains(value);
            if (exists)
            {
                node = _nodes[value] as TNode;
            }
            else
            {
                node = null;
            }

            return exists && node != null;
        }

        /// <summary>
        /// The link is stored only on from, and neither node has to be in the graph. A second link
        /// to the same value throws.
        /// </summary>
        public void AddOneWayLink(TNode from, TNode to, IPresenterNode presenterNode) => from.AddNeighbor(to, presenterNode);

        public void AddOneWayLink(TNode from, TNode to, IPresenterNode presenterNode, int priority) => from.AddNeighbor(to, presenterNode, priority);

        public virtual void Reset()
        {
            // Keys are copied first because RemoveNode changes the dictionary during the loop.
            foreach (var key in _nodes.Keys.ToArray())
            {
                RemoveNode(key);
            }
        }
    }
}
