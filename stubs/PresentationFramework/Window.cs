// Stands in (Mono only) for WPF's window (System.Windows.Window in PresentationFramework), which an
// add-in's progress window derives from and its services name in their signatures, so that those
// classes load when the add-in starts. No window is shown under Mono.
namespace System.Windows
{
    public class Window : Controls.Control
    {
    }
}
