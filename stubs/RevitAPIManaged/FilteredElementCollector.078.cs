// Stands in for the CAD host's element filters (Autodesk.Revit.DB.FilteredElementCollector) that the
// point-cloud add-in uses; the elements are the host's.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        public FilteredElementCollector(Document document, ElementId viewId) : this(document) { }

        public FilteredElementCollector WhereElementIsNotElementType() => throw new NotSupportedException();
    }
}
