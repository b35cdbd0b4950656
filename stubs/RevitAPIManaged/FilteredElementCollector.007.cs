// Stands in for the CAD host's element query over a document (Autodesk.Revit.DB.
// FilteredElementCollector): the collector keeps its document and the filters put on it;
// iterating asks the host's native core.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        private readonly List<Func<Element, bool>> _filters = new List<Func<Element, bool>>();

        public FilteredElementCollector(Document document)
        {
            Document = document;
        }

        public FilteredElementCollector(Document document, ElementId viewId) : this(document)
        {
            _filters.Add(element => element.OwnerViewId == viewId);
        }

        internal Document Document { get; }

        public FilteredElementCollector OfClass(Type type)
        {
            _filters.Add(element => type.IsInstanceOfType(element));
            return this;
        }

        public IList<Element> ToElements() => new List<Element>(this);

        public FilteredElementCollector WhereElementIsElementType()
        {
            _filters.Add(element => element is ElementType);
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            _filters.Add(element => !(element is ElementType));
            return this;
        }
    }
}
