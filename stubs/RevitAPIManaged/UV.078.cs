// Stands in for the CAD host's 2D coordinates (Autodesk.Revit.DB.UV).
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
}
