// Stands in (Mono only) for WPF's user control and alignment (System.Windows.Controls.UserControl,
// System.Windows.HorizontalAlignment in PresentationFramework), which the element selection rows and
// columns of the facade add-ins hold.
namespace System.Windows
{
    public enum HorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3,
    }
}

namespace System.Windows.Controls
{
    public class UserControl : Control
    {
    }
}
