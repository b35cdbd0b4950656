// Stands in for the CAD host's outline (Autodesk.Revit.DB.Outline): a box of two corners that grows
// to take in the points added to it.
namespace Autodesk.Revit.DB
{
    public partial class Outline
    {
        public Outline(XYZ minimumPoint, XYZ maximumPoint)
        {
            MinimumPoint = minimumPoint;
            MaximumPoint = maximumPoint;
        }

        public XYZ MinimumPoint { get; set; }

        public XYZ MaximumPoint { get; set; }

        public void AddPoint(XYZ point)
        {
            MinimumPoint = new XYZ(System.Math.Min(MinimumPoint.X, point.X), System.Math.Min(MinimumPoint.Y, point.Y), System.Math.Min(MinimumPoint.Z, point.Z));
            MaximumPoint = new XYZ(System.Math.Max(MaximumPoint.X, point.X), System.Math.Max(MaximumPoint.Y, point.Y), System.Math.Max(MaximumPoint.Z, point.Z));
        }
    }
}
