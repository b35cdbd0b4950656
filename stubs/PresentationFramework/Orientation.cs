// Stands in (Mono only) for WPF's layout orientation (System.Windows.Controls.Orientation in PresentationFramework).
namespace System.Windows.Controls
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
