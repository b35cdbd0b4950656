// Stands in for the CAD host's add-in loading: the UIApplication the host program (stubs/RevitAddInHost)
// hands to a command. The host's native application behind it is absent: its Application wraps none.

namespace Autodesk.Revit.UI
{
    public partial class UIApplication
    {
        internal static unsafe UIApplication createForHost()
        {
            return new UIApplication(new Autodesk.Revit.ApplicationServices.Application((global::RevitApplication*)null));
        }
    }
}
