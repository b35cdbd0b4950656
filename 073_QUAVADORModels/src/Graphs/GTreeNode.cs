/*
 * Tree element whose Children list starts empty, and whose NodeId is a separate string set by
 * callers.
 */
using System.Collections.Generic;

namespace QUAVADOR.Models.Graphs
{
    public class GTreeNode:GElement
    {
        public GTreeNode()
        {
            Children = new List<GTreeNode>();
        }

        protected override string GetElementType() { return "TreeNode"; }
        public List<GTreeNode> Children { get; set; }

        public string NodeId { get; set; }
    }
}
