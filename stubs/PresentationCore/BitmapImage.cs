// Stands in (Mono only) for WPF's bitmap image (System.Windows.Media.Imaging.BitmapSource and BitmapImage in
// PresentationCore), which ribbon buttons take as their icons: an image loaded from an address, or read from
// a stream (it cannot freeze, as ImageSource says).
namespace System.Windows.Media.Imaging
{
    public enum BitmapCacheOption
    {
        Default = 0,
        OnDemand = 0,
        OnLoad = 1,
        None = 2,
    }

    public abstract class BitmapSource : ImageSource
    {
    }

    public class BitmapImage : BitmapSource
    {
        private bool _initializing;

        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        public BitmapCacheOption CacheOption { get; set; }

        public IO.Stream StreamSource { get; set; }

        public void BeginInit()
        {
            if (_initializing)
                throw new InvalidOperationException("BeginInit was already called.");
            _initializing = true;
        }

        public void EndInit()
        {
            if (!_initializing)
                throw new InvalidOperationException("EndInit needs BeginInit first.");
            if (StreamSource == null)
                throw new InvalidOperationException("A stream source must be set before EndInit.");
            _initializing = false;
        }

        protected override Freezable CreateInstanceCore() => new BitmapImage();
    }
}
