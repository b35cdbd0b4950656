// Stands in (Mono only) for WPF's shape base (System.Windows.Shapes.Shape in PresentationFramework), so that
// classes deriving from it load when their assembly's types are listed.
namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
    }
}
