// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the cable-tray suite's
// ribbon, view and type commands call: the view shown in the document's active window, and the default
// type of an element type group, as the document keeps them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly Dictionary<ElementTypeGroup, ElementId> _defaultElementTypeIds = new Dictionary<ElementTypeGroup, ElementId>();

        /// <summary> The view of the document's active window; null while no window shows it. </summary>
        public View ActiveView { get; internal set; }

        /// <summary> The group's default type, or the invalid id while it has none. </summary>
        public ElementId GetDefaultElementTypeId(ElementTypeGroup defaultTypeId)
            => _defaultElementTypeIds.TryGetValue(defaultTypeId, out var id) ? id : ElementId.InvalidElementId;

        public void SetDefaultElementTypeId(ElementTypeGroup defaultTypeId, ElementId typeId)
        {
            if (typeId == null)
                throw new System.ArgumentNullException(nameof(typeId));
            _defaultElementTypeIds[defaultTypeId] = typeId;
        }
    }
}
