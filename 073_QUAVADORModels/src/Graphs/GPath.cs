/*
 * Polyline element: Data holds its 3D points, and Thickness defaults to 1 with an empty point
 * list.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{   
    public class GPath:GElement
    {
        public GPath()
        {
            Data = new List<Point3D>();
            Thickness = 1;
        }

        protected override string GetElementType() { return "Path"; }
        public List<Point3D> Data { get; set; }
        public double Thickness { get; set; }
    }
}
