// Stands in (Mono only) for WPF's image base class (System.Windows.Media.ImageSource in PresentationCore).
namespace System.Windows.Media
{
    public abstract partial class ImageSource
    {
    }
}
