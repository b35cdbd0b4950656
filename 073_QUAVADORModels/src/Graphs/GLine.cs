/*
 * Line element between two 3D points. The parameterless constructor leaves both points at
 * Point3D's default (0,0,0).
 */
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{
    public class GLine:GElement
    {
        public GLine()
        {

        }

        public GLine(Point3D start, Point3D end)
        {
            Start = start;
            End = end;
        }

        protected override string GetElementType() { return "Line"; }

        public Point3D Start { get; set; }
        public Point3D End { get; set; }
    }
}
