// Stands in (Mono only) for WPF's image base class (System.Windows.Media.ImageSource in PresentationCore).
// Its base is the Freezable of Mono's WindowsBase, which cannot freeze: every image says so through CanFreeze.
namespace System.Windows.Media
{
    public abstract partial class ImageSource : System.Windows.Freezable
    {
        /// <summary>
        /// Freezing is the framework's work, which Mono's WindowsBase does not do: the image reports
        /// that it cannot be frozen.
        /// </summary>
        protected override bool FreezeCore(bool isChecking) => false;
    }
}
