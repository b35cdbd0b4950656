// Stands in for the CAD host's element filters as the structural link add-in (085) uses them: a filter
// passes an element or not; a logical-and filter passes what all its filters pass.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class ElementFilter
    {
        /// <summary>The host's element filters are evaluated by its native core, absent here.</summary>
        public virtual bool PassesFilter(Element element)
        {
            throw new NotSupportedException("Element filters are evaluated by the host's native core, which is absent.");
        }
    }

    public partial class LogicalAndFilter
    {
        private readonly IList<ElementFilter> m_filters;

        public unsafe LogicalAndFilter(IList<ElementFilter> filters)
            : this((global::LogicalAndFilter*)null, false)
        {
            m_filters = filters;
        }

        public override bool PassesFilter(Element element)
        {
            return m_filters.All(filter => filter.PassesFilter(element));
        }
    }
}
