// Stands in for the CAD host's geometry and placement values that the add-ins read (Autodesk.Revit.DB):
// a bounding box's corners, a line's origin, a curve's end points, a placement's point, rotation and
// curve, a dimension's references and a reference's element, each held by its object.
namespace Autodesk.Revit.DB
{
    public partial class Curve
    {
        internal XYZ[] m_endPoints = new XYZ[2];

        public XYZ GetEndPoint(int index)
        {
            return m_endPoints[index];
        }

        internal void setEndPoints(XYZ start, XYZ end)
        {
            m_endPoints[0] = start;
            m_endPoints[1] = end;
        }
    }

    public partial class Line
    {
        public XYZ Origin
        {
            get { return GetEndPoint(0); }
        }
    }

    public partial class LocationPoint
    {
        internal LocationPoint(XYZ point)
          : base((Element)null)
        {
            Point = point;
        }

        public XYZ Point { get; set; }

        public double Rotation { get; internal set; }
    }

    public partial class LocationCurve
    {
        public Curve Curve { get; set; }
    }

    public partial class Dimension
    {
        public ReferenceArray References { get; internal set; }
    }

    public partial class Reference
    {
        public ElementId ElementId { get; internal set; }
    }
}
