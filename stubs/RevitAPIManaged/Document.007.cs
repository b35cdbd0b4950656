// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the API's own
// element wrappers and the cable-tray suite call. The native document is the host's, absent here.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        internal unsafe global::ADocument* getADocument() => throw new NotSupportedException();
    }
}
