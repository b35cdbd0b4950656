// Stands in for the CAD host's element query over a document (Autodesk.Revit.DB.
// FilteredElementCollector): the collector keeps its document; iterating asks the host's native core.
namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        public FilteredElementCollector(Document document)
        {
            Document = document;
        }

        internal Document Document { get; }
    }
}
