/*
 * Defines VElement, a base that adds link, floor and tip strings to GElement, and GVertex, a 3D
 * point marker.
 */
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{
    public class VElement:GElement
    {
        public string LinkId { get; set; }
        public string FloorId { get; set; }
        public string Tip { get; set; }
    }

    public class GVertex:GElement
    {
        public GVertex()
        {
            // New vertices start solid, with radius 1 and thickness 1.
            Thickness = 1;
            IsSolid = true;
            this.Radius = 1;
        }

        protected override string GetElementType() { return "Vertex"; }

        public Point3D Location { get; set; }
        public double Radius { get; set; }

        public double Thickness { get; set; }
        public bool IsSolid { get; set; }
    }
}
