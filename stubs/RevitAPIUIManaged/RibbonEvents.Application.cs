// Stands in for the CAD host's ribbon item events (Autodesk.Revit.UI.Events) as the cable-tray suite's
// boxes read them: the UI application the event came from, as the host hands it over.
namespace Autodesk.Revit.UI.Events
{
    public partial class ComboBoxCurrentChangedEventArgs
    {
        public UIApplication Application { get; internal set; }
    }

    public partial class TextBoxEnterPressedEventArgs
    {
        public UIApplication Application { get; internal set; }
    }
}
