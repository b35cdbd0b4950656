// Stands in (Mono only) for WPF's bitmap image (System.Windows.Media.Imaging.BitmapSource and BitmapImage in
// PresentationCore), which ribbon buttons take as their icons: the image keeps the address it is loaded from.
namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
    }

    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }
    }
}
