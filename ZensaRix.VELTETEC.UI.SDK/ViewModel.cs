using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZensaRix.VELTETEC.UI.SDK
{
    /// <summary>
    /// Base of the suite's view models: raises PropertyChanged. Current holds the layout values the
    /// views bind to through x:Static.
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        public static LayoutSettings Current { get; } = new LayoutSettings();

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Layout values shared by all views; null width lets a form element size itself.
    /// </summary>
    public class LayoutSettings : ViewModel
    {
        private double? _formElementWidth;

        public double? FormElementWidth
        {
            get => _formElementWidth;
            set
            {
                if (Equals(_formElementWidth, value)) return;
                _formElementWidth = value;
                OnPropertyChanged();
            }
        }
    }
}
