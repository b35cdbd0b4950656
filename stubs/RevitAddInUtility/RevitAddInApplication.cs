// Stands in for the CAD host's add-in manifest entry of an external application
// (Autodesk.RevitAddIns.RevitAddInApplication), which the UI API (084) hands to the add-in manager.
namespace Autodesk.RevitAddIns
{
    public partial class RevitAddInApplication
    {
    }
}
