// Stands in (Mono only) for WPF's window (System.Windows.Window in PresentationFramework): the facade
// add-ins' commands name their dialog windows, which are not opened where WPF is missing.
namespace System.Windows
{
    public class Window : Controls.Control
    {
    }
}
