using System.Collections.Generic;

namespace Telmelia.BIM.Shared.LogiKal
{
    /// <summary>
    /// Sorts the filling types into glass and panels; NoGlass is in neither.
    /// </summary>
    public static class LogiKalFillingTypeHelper
    {
        public static IReadOnlyCollection<LogiKalFillingType> GlassTypes { get; } =
            new HashSet<LogiKalFillingType> { LogiKalFillingType.Insulated, LogiKalFillingType.Single };

        public static IReadOnlyCollection<LogiKalFillingType> PanelTypes { get; } =
            new HashSet<LogiKalFillingType> { LogiKalFillingType.Panel, LogiKalFillingType.DoorFilling };
    }
}
