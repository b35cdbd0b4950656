// Stands in for the CAD host's element members (Autodesk.Revit.DB.Element) that the cable-tray
// suite reads: its dependents, which are tracked by the host's native document.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public IList<ElementId> GetDependentElements(ElementFilter filter) => throw new NotSupportedException("Dependents are tracked by the host's native document.");
    }
}
