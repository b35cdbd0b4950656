// Stands in for the CAD host's transactions and element collection as the structural link add-in (085)
// uses them: a named transaction on a document, and a collector over the document's elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private TransactionStatus m_status = TransactionStatus.Uninitialized;

        public unsafe Transaction(Document document, string name)
            : this((global::Transaction*)null, false)
        {
            m_name = name;
        }

        private readonly string m_name;

        public TransactionStatus Start()
        {
            return m_status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            return m_status = m_status == TransactionStatus.Started ? TransactionStatus.Committed : TransactionStatus.Error;
        }

        public TransactionStatus RollBack()
        {
            return m_status = m_status == TransactionStatus.Started ? TransactionStatus.RolledBack : TransactionStatus.Error;
        }
    }

    public partial class FilteredElementCollector
    {
        private IEnumerable<Element> m_elements;

        public unsafe FilteredElementCollector(Document document)
            : this((global::FilteredElementCollector*)null, false)
        {
            m_elements = document.Elements;
        }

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
