// Stands in for the CAD host's element members (Autodesk.Revit.DB.Element) that the cable-tray
// suite reads: shared parameters by guid and whether the element is still in its document.
// Dependents are tracked by the host's native document.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public Parameter get_Parameter(Guid guid) => Parameters.Cast<Parameter>().FirstOrDefault(parameter => parameter.GUID == guid);

        public bool IsValidObject => Document?.GetElement(Id) == this;

        public IList<ElementId> GetDependentElements(ElementFilter filter) => throw new NotSupportedException("Dependents are tracked by the host's native document.");
    }
}
