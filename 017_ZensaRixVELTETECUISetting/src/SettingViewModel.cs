/*
 * Binds the settings dialog to persisted settings. The constructor loads the stored values and
 * pushes them through the public setters, and each setter raises PropertyChanged and then saves
 * only its own field through VeltetecSettings.Save with a lambda. Ceiling height is shown in
 * millimetres but stored in internal units. The two integer properties map onto the GroupingMode
 * and CeilingHeightMode enums by their numeric values.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;

namespace ZensaRix.VELTETEC.UI.Setting
{
    public sealed class SettingViewModel: INotifyPropertyChanged
    {
        private readonly Document _doc;
        private double _isCeilingHeightDefault;
        private int _mountingGrouping;
        private bool _isMountingMoveTo;
        private int _isUseDefaultHeightCeiling;

        public SettingViewModel(Document doc)
        {
            _doc = doc;
            SetSettings();
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so every loaded value also raises
        /// PropertyChanged and is written back through Save once.
        /// </summary>
        private void SetSettings()
        {
            var currentSettings = VeltetecSettings.Load();
            IsMountingMoveTo = currentSettings.IsMoveToBase;
            // Converts the stored internal length to millimetres for display; the setter converts
            // it back before saving.
            CeilingHeightDefault = UnitConverter.Convert(currentSettings.CeilingHeightDefault, ConvertMode.InternalToMm);
            MountingGrouping = (int)currentSettings.GroupingMode;
            IsUseDefaultHeightCeiling = (int)currentSettings.CeilingHeightMode;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public double CeilingHeightDefault
        {
            get 
            { 
                return _isCeilingHeightDefault;
            }
            set
            {
                _isCeilingHeightDefault = value;
                OnPropertyChanged(nameof(CeilingHeightDefault));

                // Only the converted value is saved; the field keeps the millimetre figure the
                // view entered.
                var ceilingHeightFeet = UnitConverter.Convert(value, ConvertMode.MmToInternal);

                VeltetecSettings.Save(settings => settings.CeilingHeightDefault = ceilingHeightFeet);
            }
        }

        public int MountingGrouping
        {
            get
            {
                return _mountingGrouping;
            }
            set
            {
                _mountingGrouping = value;
                OnPropertyChanged(nameof(MountingGrouping));

                // A C# enum cast does not check range, so an integer with no matching GroupingMode
                // member is still saved as is.
                VeltetecSettings.Save(settings => settings.GroupingMode = (GroupingMode) value);
            }
        }

        public bool IsMountingMoveTo
        {
            get
            {
                return _isMountingMoveTo;
            }
            set
            {
                _isMountingMoveTo = value;
                OnPropertyChanged(nameof(IsMountingMoveTo));

                VeltetecSettings.Save(settings => settings.IsMoveToBase = value);
            }
        }

        public int IsUseDefaultHeightCeiling
        {
            get
            {
                return _isUseDefaultHeightCeiling;
            }
            set
            {
                _isUseDefaultHeightCeiling = value;
                OnPropertyChanged(nameof(IsUseDefaultHeightCeiling));

                // Uses the same cast as MountingGrouping, so the view's integer should match a
                // CeilingHeightMode value.
                VeltetecSettings.Save(settings => settings.CeilingHeightMode = (CeilingHeightMode) value);
            }
        }
    }
}
