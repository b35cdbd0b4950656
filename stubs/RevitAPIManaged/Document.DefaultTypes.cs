// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the cable-tray suite's
// ribbon, view and type commands call: setting the default type of an element type group, kept by the
// document.
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public void SetDefaultElementTypeId(ElementTypeGroup defaultTypeId, ElementId typeId)
        {
            if (typeId == null)
                throw new System.ArgumentNullException(nameof(typeId));
            m_defaultTypeIds[defaultTypeId] = typeId;
        }
    }
}
