// Stands in for the CAD host's document state that the facade add-ins check before they change it
// (Autodesk.Revit.DB.Document): detached and valid (modifiable is in Document.Modification.cs).
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public bool IsDetached { get; internal set; }

        public bool IsValidObject { get; internal set; } = true;
    }
}
