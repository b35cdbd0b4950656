// Stands in for the CAD host's controlled application (Autodesk.Revit.ApplicationServices.ControlledApplication):
// the language of the host's user interface, which the host sets when it starts.
namespace Autodesk.Revit.ApplicationServices
{
    public partial class ControlledApplication
    {
        public LanguageType Language { get; internal set; }
    }
}
