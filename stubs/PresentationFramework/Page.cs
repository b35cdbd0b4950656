// Stands in (Mono only) for WPF's page (System.Windows.Controls.Page in PresentationFramework), which the
// report viewer of a dockable pane derives from, so that the pane's provider class loads.
namespace System.Windows.Controls
{
    public class Page : FrameworkElement
    {
    }
}
