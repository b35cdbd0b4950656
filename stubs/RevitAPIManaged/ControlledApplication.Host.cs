// Stands in for the CAD host's add-in loading: what the host program (stubs/RevitAddInHost) raises on
// the controlled application: ApplicationInitialized, once the add-ins have started (no document yet).
namespace Autodesk.Revit.ApplicationServices
{
    public partial class ControlledApplication
    {
        internal void raiseApplicationInitialized(object sender)
        {
            m_application.raiseApplicationInitialized(sender);
        }
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Application
    {
        internal unsafe void raiseApplicationInitialized(object sender)
        {
            ApplicationInitialized?.Invoke(sender, new Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs((global::ApplicationInitializedEventArgs*)null));
        }
    }
}
