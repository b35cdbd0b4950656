// Stands in for the CAD host's families, rooms and placement values as the add-ins read them
// (Autodesk.Revit.DB.Family, FamilySymbol, FamilyInstance, Architecture.Room, BoundarySegment, Curve, UV):
// each holds its values.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Architecture;

namespace Autodesk.Revit.DB
{
    public partial class Family
    {
        /// <summary>The ids of the family's types (Symbols).</summary>
        public ISet<ElementId> GetFamilySymbolIds()
        {
            return new HashSet<ElementId>(Symbols.Select(symbol => symbol.Id));
        }
    }

    public partial class FamilySymbol
    {
        public bool IsActive { get; private set; }

        public void Activate()
        {
            IsActive = true;
        }
    }

    public partial class FamilyInstance
    {
        public Room FromRoom { get; internal set; }
    }

    public partial class BoundarySegment
    {
        internal Curve m_curve;

        public Curve GetCurve()
        {
            return m_curve;
        }
    }

    public partial class Curve
    {
        public Reference Reference { get; internal set; }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public partial class Room
    {
        internal readonly List<IList<BoundarySegment>> m_boundary = new List<IList<BoundarySegment>>();

        public IList<IList<BoundarySegment>> GetBoundarySegments(SpatialElementBoundaryOptions options)
        {
            return m_boundary;
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public double ShortCurveTolerance { get; internal set; }
    }
}
