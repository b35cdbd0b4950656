using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Telmelia.BIM.Revit.Dialogs.Shared
{
    /// <summary>The items of a combo box and the one chosen.</summary>
    public sealed class ComboViewModel<T> : INotifyPropertyChanged
    {
        private T _selectedItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public List<T> Items { get; } = new List<T>();

        public T SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedItem)));
            }
        }
    }

    /// <summary>The dialogs' images; placeholders until the art exists.</summary>
    public static class ImageHelper
    {
        public static ImageSource YellowWarningImage() => Blank();

        public static ImageSource RemoveFamilyInstanceImage() => Blank();

        public static ImageSource CreateElevationImage() => Blank();

        public static ImageSource AssignElevationImage() => Blank();

        public static ImageSource DisconnectElevationImage() => Blank();

        private static ImageSource Blank()
        {
            const int size = 16;
            return BitmapSource.Create(size, size, 96, 96, PixelFormats.Bgra32, null, new byte[size * size * 4], size * 4);
        }
    }
}
