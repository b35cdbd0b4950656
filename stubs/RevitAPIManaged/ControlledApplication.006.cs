// Stands in for the CAD host's controlled application member (Autodesk.Revit.ApplicationServices.
// ControlledApplication.Language) that the cable-tray suite reads at start-up: the language the host runs
// in, English until the host sets it.
namespace Autodesk.Revit.ApplicationServices
{
    public partial class ControlledApplication
    {
        public Autodesk.Revit.Enums.LanguageType Language { get; internal set; }
    }
}
