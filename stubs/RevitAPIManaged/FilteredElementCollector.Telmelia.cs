// Stands in for the CAD host's element query (Autodesk.Revit.DB.FilteredElementCollector, its iterator
// and the class and logical-or filters): iterating a collector walks the elements it has kept; a class
// filter passes elements of its class (or the others), a logical-or filter what one of its filters passes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        internal FilteredElementIterator GetElementIteratorInternal()
        {
            return new FilteredElementIterator(m_elements.ToList());
        }
    }

    public partial class FilteredElementIterator
    {
        private readonly IList<Element> m_elements;
        private int m_position = -1;

        internal FilteredElementIterator(IList<Element> elements)
        {
            m_elements = elements;
        }

        internal Element GetCurrent()
        {
            return m_position >= 0 && m_position < m_elements.Count ? m_elements[m_position] : null;
        }

        public bool MoveNext()
        {
            return ++m_position < m_elements.Count;
        }

        public void Reset()
        {
            m_position = -1;
        }
    }

    public partial class ElementClassFilter
    {
        private readonly Type m_type;
        private readonly bool m_inverted;

        public override bool PassesFilter(Element element)
        {
            return m_type.IsInstanceOfType(element) != m_inverted;
        }
    }

    public partial class LogicalOrFilter
    {
        private readonly List<ElementFilter> m_orFilters = new List<ElementFilter>();

        public unsafe LogicalOrFilter(ElementFilter filter1, ElementFilter filter2)
            : this((global::LogicalOrFilter*)null, true)
        {
            m_orFilters.Add(filter1 ?? throw new System.ArgumentNullException(nameof(filter1)));
            m_orFilters.Add(filter2 ?? throw new System.ArgumentNullException(nameof(filter2)));
        }

        public override bool PassesFilter(Element element)
        {
            return m_orFilters.Any(filter => filter.PassesFilter(element));
        }
    }
}
