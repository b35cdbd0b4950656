// Stands in for the disposal of the CAD host's UI document (Autodesk.Revit.UI.UIDocument): the
// document it wraps stays open.
namespace Autodesk.Revit.UI
{
    public partial class UIDocument : System.IDisposable
    {
        public void Dispose()
        {
        }
    }
}
