// Stands in for the CAD host's element collector as the add-ins start it (Autodesk.Revit.DB.FilteredElementCollector):
// a collector over a document, or over the elements visible in one of its views; the filters it is
// given are kept; ToElements gives the document's elements of the class asked for (or derived from it),
// other iteration goes through the collector's own (native) iterator.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        private readonly List<ElementFilter> m_filters = new List<ElementFilter>();
        private Type m_class = typeof(Element);

        public unsafe FilteredElementCollector(Document document)
            : this((global::FilteredElementCollector*)null, true)
        {
            Document = document;
        }

        public unsafe FilteredElementCollector(Document document, ElementId viewId)
            : this(document)
        {
            ViewId = viewId;
        }

        internal Document Document { get; private set; }

        internal ElementId ViewId { get; private set; }

        public FilteredElementCollector OfClass(Type type)
        {
            m_class = type;
            return this;
        }

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            m_filters.Add(filter);
            return this;
        }

        public IList<Element> ToElements()
        {
            return Document.Elements.Where(m_class.IsInstanceOfType).ToList();
        }
    }
}
