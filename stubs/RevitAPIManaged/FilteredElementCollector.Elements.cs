// Stands in for the CAD host's element collector as the add-ins start it (Autodesk.Revit.DB.FilteredElementCollector):
// a collector over a document's elements, or over those of one of its views (here the document's); each
// class or filter given narrows them; other iteration goes through the collector's own (native) iterator.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        private IEnumerable<Element> m_elements;

        public unsafe FilteredElementCollector(Document document)
            : this((global::FilteredElementCollector*)null, true)
        {
            Document = document;
            m_elements = document.Elements;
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
            m_elements = m_elements.Where(type.IsInstanceOfType).ToList();
            return this;
        }

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            m_elements = m_elements.Where(filter.PassesFilter).ToList();
            return this;
        }

        public IList<Element> ToElements()
        {
            return m_elements.ToList();
        }
    }
}
