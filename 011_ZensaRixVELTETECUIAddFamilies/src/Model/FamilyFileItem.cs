using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;

namespace ZensaRix.VELTETEC.UI.AddFamilies.Model
{
    /// <summary>
    /// A family file in the folder: its name without extension (the family's name once loaded),
    /// whether the project already has it and whether the user picked it.
    /// </summary>
    public class FamilyFileItem : INotifyPropertyChanged
    {
        private bool _isLoaded;
        private bool _isSelected;

        public FamilyFileItem(FileInfo fileInfo)
        {
            FileInfo = fileInfo;
            Name = Path.GetFileNameWithoutExtension(fileInfo.Name);
        }

        public string Name { get; }

        public FileInfo FileInfo { get; }

        public bool IsLoaded
        {
            get => _isLoaded;
            set { _isLoaded = value; OnPropertyChanged(); }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set { _isSelected = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
