// Stands in for the CAD host's add-in loading: what the host program (stubs/RevitAddInHost) needs of
// UIControlledApplication: the one it hands to add-ins at start-up, the id of the add-in that runs, and
// raising its initialized and closing events.
// The host's native application behind it is absent, so its ControlledApplication wraps none.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RevitAddInHost")]
// The tests reach the ribbon control items behind the wrappers, as the ribbon does.
[assembly: InternalsVisibleTo("RevitAPIUI.Tests")]

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.ApplicationServices;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI.Events;

    public partial class UIControlledApplication
    {
        internal static UIControlledApplication createForHost()
        {
            return new UIControlledApplication(new ControlledApplication(new Autodesk.Revit.Creation.Application()));
        }

        /// <summary>The id of an add-in, named as its manifest names it.</summary>
        internal static AddInId createAddInId(string addInName)
        {
            return new AddInId { m_addInName = addInName };
        }

        internal void raiseApplicationInitialized()
        {
            ControlledApplication.raiseApplicationInitialized(UIApplication.createForHost().Application);
        }

        internal void raiseApplicationClosing()
        {
            ApplicationClosing?.Invoke(this, new ApplicationClosingEventArgs());
        }
    }
}
