/*
 * One directed edge: its target node, the presenter tied to it, and a priority that defaults to
 * zero.
 */
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Base.DataStructures.GraphStructure
{
    public class GraphLink<T>
    {
        public GraphNode<T>? NeighborNode { get; set; }

        public IPresenterNode? PresenterNode { get; set; }

        public int Priority { get; set; }
    }
}
