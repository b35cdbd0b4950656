// Stands in (Mono only) for WPF's element and control bases (System.Windows.FrameworkElement and
// System.Windows.Controls.Control in PresentationFramework), which the ribbon library's control derives from.
namespace System.Windows
{
    public class FrameworkElement
    {
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }
}
