// Stands in for the CAD host's add-in loading: what the host program (stubs/RevitAddInHost) needs of
// UIControlledApplication: the one it hands to add-ins at start-up, and raising its closing event.
// The host's native application behind it is absent, so its ControlledApplication wraps none.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RevitAddInHost")]
// The tests reach the ribbon control items behind the wrappers, as the ribbon does.
[assembly: InternalsVisibleTo("RevitAPIUI.Tests")]

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.ApplicationServices;
    using Autodesk.Revit.UI.Events;

    public partial class UIControlledApplication
    {
        internal static UIControlledApplication createForHost()
        {
            return new UIControlledApplication(new ControlledApplication(new Autodesk.Revit.Creation.Application()));
        }

        internal void raiseApplicationClosing()
        {
            ApplicationClosing?.Invoke(this, new ApplicationClosingEventArgs());
        }
    }
}
