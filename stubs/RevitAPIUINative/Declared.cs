// Stands in for the host's native UI core: native enums and the native bridge structs that share
// a namespace with the managed UI API. Internal to the UI API assembly.
internal enum APIStatus
{
}

internal enum GTargetType
{
    Nothing = 0,
    Element = 1,
    PointOnElement = 2,
    Edge = 3,
    Face = 4,
}

internal enum SnapType
{
}

internal enum TrfType
{
}

internal struct ByteVectorPosition
{
}

namespace Autodesk.Revit.UI
{
    internal struct IDropHandlerBridge
    {
    }

    internal struct IExternalEventHandlerBridge
    {
    }
}
