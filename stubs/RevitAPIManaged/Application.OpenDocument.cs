// Stands in for the CAD host's opening of documents (Autodesk.Revit.ApplicationServices.
// Application): the documents are the host's native ones, absent here.
using System;

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public Autodesk.Revit.DB.Document OpenDocumentFile(string fileName) => throw new NotSupportedException("Documents are opened by the host.");
    }
}
