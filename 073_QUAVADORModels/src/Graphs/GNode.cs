/*
 * Defines a node at a 3D location, and a graph element that holds nodes and the paths between
 * them.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{
    public class GNode:GElement
    {
        public GNode()
        {

        }

        protected override string GetElementType() { return "Node"; }
        public Point3D Location { get; set; }
    }


    public class GNodeGraph:GElement
    {
        public GNodeGraph()
        {
            // Both lists start empty, not null, so callers can add to them right away.
            this.Nodes = new List<GNode>();
            this.Paths = new List<GNodePath>();
        }

        protected override string GetElementType() { return "Graph"; }
        public List<GNode> Nodes { get; set; }
        public List<GNodePath> Paths { get; set; }
    }
}
