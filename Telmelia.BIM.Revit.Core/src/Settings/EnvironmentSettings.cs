using System;
using Telmelia.BIM.Revit.Core.Settings.Model;

namespace Telmelia.BIM.Revit.Core.Settings
{
    /// <summary>
    /// The user's settings of one plugin (stored per plugin in the registry).
    /// </summary>
    public sealed class EnvironmentSettings
    {
        public ApiSettings ApiSettings { get; } = new ApiSettings();

        public PinElementSettings PinElementSettings { get; } = new PinElementSettings();

        public PlacementSettings PlacementSettings { get; } = new PlacementSettings();

        public SillHeightSettings SillHeightSettings { get; } = new SillHeightSettings();

        public SynchronizationSettings SynchronizationSettings { get; } = new SynchronizationSettings();

        /// <summary>
        /// Copies every value of the other settings into these.
        /// </summary>
        public void ApplyFrom(EnvironmentSettings other)
        {
            if (other == null) throw new ArgumentNullException(nameof(other));
            ApiSettings.ApiPath = other.ApiSettings.ApiPath;
            ApiSettings.AutomaticApiLogin = other.ApiSettings.AutomaticApiLogin;
            ApiSettings.ApiInOwnProcess = other.ApiSettings.ApiInOwnProcess;
            ApiSettings.ApiUseTcpConnection = other.ApiSettings.ApiUseTcpConnection;
            PinElementSettings.IsPinned = other.PinElementSettings.IsPinned;
            PlacementSettings.UseMatchPlacement = other.PlacementSettings.UseMatchPlacement;
            SillHeightSettings.SillHeightDoors = other.SillHeightSettings.SillHeightDoors;
            SillHeightSettings.SillHeightWindows = other.SillHeightSettings.SillHeightWindows;
            SynchronizationSettings.UseMasterDetailView = other.SynchronizationSettings.UseMasterDetailView;
            SynchronizationSettings.ZeroInstanceElementsToAlternative = other.SynchronizationSettings.ZeroInstanceElementsToAlternative;
        }
    }
}
