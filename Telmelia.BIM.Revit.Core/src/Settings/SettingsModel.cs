namespace Telmelia.BIM.Revit.Core.Settings.Model
{
    /// <summary>How the design program's API is reached.</summary>
    public sealed class ApiSettings
    {
        /// <summary>Install folder of the design program.</summary>
        public string ApiPath { get; set; } = string.Empty;

        /// <summary>Log in on each command (true) or keep one login (false).</summary>
        public bool AutomaticApiLogin { get; set; } = true;

        /// <summary>Runs the API in the connector's own process.</summary>
        public bool ApiInOwnProcess { get; set; } = true;

        /// <summary>The own process is reached by TCP instead of a named pipe.</summary>
        public bool ApiUseTcpConnection { get; set; }
    }

    public sealed class PinElementSettings
    {
        /// <summary>Created elements are pinned.</summary>
        public bool IsPinned { get; set; }
    }

    public sealed class PlacementSettings
    {
        /// <summary>Placed elements take the place of a matching opening.</summary>
        public bool UseMatchPlacement { get; set; }
    }

    /// <summary>Sill heights in millimetres given to new elements.</summary>
    public sealed class SillHeightSettings
    {
        public int SillHeightDoors { get; set; }

        public int SillHeightWindows { get; set; }
    }

    public sealed class SynchronizationSettings
    {
        public bool UseMasterDetailView { get; set; }

        /// <summary>Elements with no instance left become alternatives instead of being deleted.</summary>
        public bool ZeroInstanceElementsToAlternative { get; set; }
    }
}
