// Stands in for the CAD host's document (Autodesk.Revit.DB.Document) as the UI API hands it to
// add-ins: what the host opened (title, path, kind) and the application that opened it.
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public string Title { get; internal set; }

        public string PathName { get; internal set; }

        public bool IsFamilyDocument { get; internal set; }

        public global::Autodesk.Revit.ApplicationServices.Application Application { get; internal set; }
    }
}
