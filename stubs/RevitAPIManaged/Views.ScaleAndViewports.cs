// Stands in for the CAD host's views, sheets and viewports as the add-ins read them
// (Autodesk.Revit.DB.View, ViewSheet, Viewport): scale, crop box, the sheet's viewports and a
// viewport's view, sheet and box centre, held by the objects.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public int Scale { get; set; }

        public BoundingBoxXYZ CropBox { get; set; }
    }

    public partial class ViewSheet
    {
        internal readonly List<ElementId> m_viewports = new List<ElementId>();

        public ISet<ElementId> GetAllViewports()
        {
            return new HashSet<ElementId>(m_viewports);
        }
    }

    public partial class Viewport
    {
        private XYZ m_boxCenter;

        public ElementId ViewId { get; internal set; }

        public ElementId SheetId { get; internal set; }

        public XYZ GetBoxCenter()
        {
            return m_boxCenter;
        }

        public void SetBoxCenter(XYZ newCenterPoint)
        {
            m_boxCenter = newCenterPoint;
        }
    }
}
