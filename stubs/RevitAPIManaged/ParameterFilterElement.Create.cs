// Stands in for the CAD host's creation of a view filter from rules (Autodesk.Revit.DB.
// ParameterFilterElement, the 2016 API). The filter is a document element: making it needs the
// host's native document, absent here.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class ParameterFilterElement
    {
        public static ParameterFilterElement Create(Document document, string name, ICollection<ElementId> categories, IList<FilterRule> rules)
            => throw new NotSupportedException("A view filter is created in the host's native document.");

        public static ParameterFilterElement Create(Document document, string name, ICollection<ElementId> categories, ElementFilter elementFilter)
            => throw new NotSupportedException("A view filter is created in the host's native document.");
    }
}
