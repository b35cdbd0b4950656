// Stands in for the CAD host's 2D coordinates and boxes on sheets (Autodesk.Revit.DB.UV,
// BoundingBoxUV) and the point of a point-located element (LocationPoint).
namespace Autodesk.Revit.DB
{
    public partial class UV
    {
        public UV()
        {
        }

        public UV(double u, double v)
        {
            U = u;
            V = v;
        }

        public double U { get; }

        public double V { get; }
    }

    public partial class BoundingBoxUV
    {
        public UV Min => m_min;

        public UV Max => m_max;
    }

    public partial class LocationPoint
    {
        public XYZ Point { get; set; }
    }
}
