/*
 * Exposes one ProjectSettings object to data binding. Each setter writes straight through to the
 * wrapped settings or to its ExtractModelSettings, then raises PropertyChanged, so the view and
 * the settings object stay in step. No copy of the values is kept here. The spatial element type
 * is shown as a string and converted to and from the stored type by SpatialElementTypeUtils.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting;

namespace Galmeria.RBim.ProjectSettings.Command
{
    public sealed class ProjectSettingsViewModel : INotifyPropertyChanged
    {
        private readonly ProjectSettings _projectSettings;

        public ProjectSettingsViewModel(ProjectSettings projectSettings)
        {
            Guard.ThrowIf.Argument.IsNull(projectSettings, nameof(projectSettings));

            _projectSettings = projectSettings;

            // The list of choices is read once here, so the view binds to a fixed collection.
            SpatialElementTypes = _projectSettings.ExtractModelSettings.GetSpatialElementTypes();
        }

        public string FamiliesFolder
        {
            get => _projectSettings.PathToFamiliesFolder;
            set
            {
                _projectSettings.PathToFamiliesFolder = value;

                OnPropertyChanged();
            }
        }

        public IReadOnlyCollection<string> SpatialElementTypes { get; }

        public string SelectedSpatialElementType
        {
            get => SpatialElementTypeUtils.GetString(_projectSettings.ExtractModelSettings.SpatialElementType);
            set
            {
                SetSpatialElementType(value);

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Maps the string picked in the view back to the stored type; the result for a string not
        /// in SpatialElementTypes depends on GetTypeByString.
        /// </summary>
        private void SetSpatialElementType(string spatialElement)
        {
            _projectSettings.ExtractModelSettings.SpatialElementType = SpatialElementTypeUtils.GetTypeByString(spatialElement);
        }

        public bool IncludeGraphicElements
        {
            get => _projectSettings.ExtractModelSettings.IncludeGraphicElements;
            set
            {
                _projectSettings.ExtractModelSettings.IncludeGraphicElements = value;

                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, for example FamiliesFolder, so
        /// each setter calls this with no argument.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
