// Stands in for the CAD host's document events (Autodesk.Revit.DB.Events.DocumentChangedEventArgs,
// DocumentOpenedEventArgs) that the cable-tray suite's ribbon handles: what the host reports about a
// change or an opened document.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Events
{
    public partial class DocumentChangedEventArgs
    {
        private Document _document;
        private readonly List<string> _transactionNames = new List<string>();

        public Document GetDocument() => _document;

        /// <summary> The added elements the host found passing the filter. </summary>
        public ICollection<ElementId> GetAddedElementIds(ElementFilter filter) => new List<ElementId>(m_added);

        /// <summary> The modified elements the host found passing the filter. </summary>
        public ICollection<ElementId> GetModifiedElementIds(ElementFilter filter) => new List<ElementId>(m_modified);

        public IList<string> GetTransactionNames() => new List<string>(_transactionNames);
    }

    public partial class DocumentOpenedEventArgs
    {
        public Document Document { get; internal set; }
    }
}

namespace Autodesk.Revit.DB.Electrical
{
    public partial class CableTrayType
    {
        public CableTrayShape ShapeType { get; internal set; }
    }
}
