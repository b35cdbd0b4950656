using System;
using System.ComponentModel;
using System.Globalization;

namespace Telmelia.BIM.Revit.Dialogs.Settings.ViewModels
{
    /// <summary>
    /// A text input that takes a whole number between a minimum and a maximum; Value keeps the
    /// last valid number.
    /// </summary>
    public sealed class IntegerValueViewModel : INotifyPropertyChanged
    {
        private readonly int _minimum;
        private readonly int _maximum;
        private string _inputValue = string.Empty;

        public IntegerValueViewModel(int minimum, int maximum)
        {
            if (minimum > maximum) throw new ArgumentException("The minimum is above the maximum.", nameof(minimum));
            _minimum = minimum;
            _maximum = maximum;
            Value = minimum;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Value { get; private set; }

        public bool IsValid { get; private set; } = true;

        public string InputValue
        {
            get => _inputValue;
            set
            {
                _inputValue = value ?? string.Empty;
                IsValid = int.TryParse(_inputValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number)
                          && number >= _minimum && number <= _maximum;
                if (IsValid)
                    Value = number;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InputValue)));
            }
        }
    }
}
