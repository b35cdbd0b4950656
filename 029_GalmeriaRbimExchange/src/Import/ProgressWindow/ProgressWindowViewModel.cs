/*
 * Holds progress bar state: range, value, indeterminate flag and message. It raises
 * PropertyChanged for each change, plus a separate Updated event. Updated fires on every message
 * change and on value changes, throttled to steps of about a hundredth of MaxValue once MaxValue
 * reaches 100. The parameterless constructor starts indeterminate with range 0..1 and an empty
 * message. The other constructor sets range and flag through the property setters, so those raise
 * notifications, while the message goes straight to its field and raises none.
 */
namespace Galmeria.RbimExchange.Import.ProgressWindow
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <inheritdoc cref="IProgressBar" />
    public sealed class ProgressWindowViewModel : IProgressBar, INotifyPropertyChanged
    {
        private int _value;

        private int _minValue;

        private int _maxValue;

        private bool _isIndeterminate;

        private string _message;

        /// <inheritdoc Cref = "IProgressBar.Updated" />
        public event EventHandler Updated;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressWindowViewModel"/> class.
        /// </summary>
        public ProgressWindowViewModel()
        {
            // MinValue keeps its default of 0.
            _maxValue = 1;
            _isIndeterminate = true;
            _message = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressWindowViewModel"/> class.
        /// </summary>
        /// <param name="minimum">The minimum progress value.</param>
        /// <param name="maximum">The maximum progress value.</param>
        /// <param name="message">The progress message.</param>
        /// <param name="isIndeterminate">The indeterminate flag.</param>
        public ProgressWindowViewModel(int minimum, int maximum, string message, bool isIndeterminate)
        {
            Guard.ThrowIf.Argument.IsNull(message, nameof(message));

            // Going through the setters raises PropertyChanged for each value. Assigning the
            // message field directly avoids raising Updated during construction.
            MinValue = minimum;
            MaxValue = maximum;
            IsIndeterminate = isIndeterminate;
            _message = message;
        }

        /// <inheritdoc cref="IProgressBar.IsIndeterminate" />
        public bool IsIndeterminate
        {
            get => _isIndeterminate;
            set
            {
                // Switching the mode also renotifies MaxValue and MinValue, so bound range values
                // are read again.
                _isIndeterminate = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(MaxValue));
                OnPropertyChanged(nameof(MinValue));
            }
        }

        /// <inheritdoc cref="IProgressBar.Message" />
        public string Message
        {
            get => _message;
            set
            {
                _message = value;
                OnPropertyChanged();
                Updated?.Invoke(this, new EventArgs());
            }
        }

        /// <inheritdoc cref="IProgressBar.MinValue" />
        public int MinValue
        {
            get => _minValue;
            set
            {
                _minValue = value;
                OnPropertyChanged();
            }
        }
        
        /// <inheritdoc cref="IProgressBar.MaxValue" />
        public int MaxValue
        {
            get => _maxValue;
            set
            {
                _maxValue = value;
                OnPropertyChanged();
            }
        }
        
        /// <inheritdoc cref="IProgressBar.Value" />
        public int Value
        {
            get => _value;
            set
            {
                _value = value;
                OnPropertyChanged();
                // With MaxValue below 100, every value change raises Updated.
                if (MaxValue < 100) 
                {
                    Updated?.Invoke(this, new EventArgs());
                    return;
                }
                // Otherwise Updated fires when the value is a multiple of MaxValue / 100, using
                // integer division. MaxValue 250 gives a step of 2, so it fires on even values.
                // Since MaxValue is at least 100 here, the step is at least 1, which rules out a
                // zero divisor.
                if (value % (MaxValue / 100) == 0) 
                {
                    Updated?.Invoke(this, new EventArgs());
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
