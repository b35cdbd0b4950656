// Stands in for the CAD host's opening of a document by model path (Autodesk.Revit.UI.UIApplication):
// the host opens the document.
using System;

namespace Autodesk.Revit.UI
{
    public partial class UIApplication
    {
        public UIDocument OpenAndActivateDocument(Autodesk.Revit.DB.ModelPath modelPath, Autodesk.Revit.DB.OpenOptions openOptions, bool isDetached)
            => throw new NotSupportedException("Documents are opened by the host.");
    }
}
