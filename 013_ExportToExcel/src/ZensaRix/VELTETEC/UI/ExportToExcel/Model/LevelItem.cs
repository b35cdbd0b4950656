/*
 * Wraps a Revit Level as a selectable item for data binding. It starts checked, builds a display
 * label from the level's name and elevation, and raises PropertyChanged only when the check state
 * actually changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Autodesk.Revit.DB;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.UI.ExportToExcel.Properties;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.Model
{
    public class LevelItem : INotifyPropertyChanged
    {
        #region Private Properties
        bool _isChecked;
        #endregion

        #region Constructor
        public LevelItem(Level level)
        {
            Level = level;
            // New items start selected.
            IsChecked = true;
        }
        #endregion

        #region Public Methods

        #endregion

        #region Public Properties
        public Level Level { get; set; }
        public string Description
        {
            get => GetDescription(Level);
        }
        /// <summary>
        /// The label is the name plus the elevation converted with FeetToM to three decimals.
        /// Positive raw elevations get an explicit plus, zero gets none, and negatives keep their
        /// minus, so a converted 3.5 shows as "(+3.500)".
        /// </summary>
        public static string GetDescription(Level level)
        {
            return
                $"{level.Name} " +
                $"({(level.Elevation > 0d ? "+" : string.Empty)}{level.Elevation.FeetToM():0.000})";
        }
        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // Returning on an equal value avoids redundant notifications to bound views.
                if (value == _isChecked) return;
                _isChecked = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the caller's name, here "IsChecked".
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
