// Stands in for ExplorerFramework.DataFacade, Traversal and TraversalNode of the 3D-content host:
// the data behind an explorer tree. A changed node is announced to the controls that show it.
using System;

namespace ExplorerFramework
{
    public class TraversalNode
    {
        /// <summary>The host's handle of the scene object the node shows (0 for none).</summary>
        public ulong Handle { get; set; }
    }

    public class Traversal
    {
        private TraversalNode mCurrentRootNode = new TraversalNode();

        public TraversalNode CurrentRootNode
        {
            get { return mCurrentRootNode; }
        }
    }

    public class DataFacade
    {
        private readonly Traversal mTraversal = new Traversal();

        public Traversal Traversal
        {
            get { return mTraversal; }
        }

        public event EventHandler NodePropertyChanged;

        public void HandleNodePropertyChanged(object node, EventArgs args)
        {
            NodePropertyChanged?.Invoke(node, args);
        }
    }
}
