// Stands in for the CAD host's room and space members that the model exchange add-in (029) reads
// (Autodesk.Revit.DB.SpatialElement.Number, Mechanical.Space): number and boundary kept as the host set them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class SpatialElement
    {
        public string Number { get; set; }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class Space
    {
        internal readonly List<IList<BoundarySegment>> m_boundary = new List<IList<BoundarySegment>>();

        public IList<IList<BoundarySegment>> GetBoundarySegments(SpatialElementBoundaryOptions options)
        {
            return m_boundary;
        }
    }
}
