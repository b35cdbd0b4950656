// Stands in for the 3D-content host's native core as the Material Explorer view uses it: native
// types used only through pointers (empty here), the two result enums, and the native halves of the
// view's own native classes. The functions they name live in the host's native module
// ("MaxNative"), which is not here.
internal struct HWND__ { }
/// <summary>A point in window coordinates.</summary>
internal struct tagPOINT
{
    public int x;
    public int y;
}
internal struct DADMgr { }
internal struct WStr { }
internal struct Interface { }
internal struct NotifyInfo { }
internal struct IPathConfigMgr { }
internal struct ISave { }
internal struct ILoad { }
internal struct Animatable { }
internal struct ReferenceTarget { }
internal struct Mtl { }
internal struct Texmap { }
internal struct Hold { }
internal struct HoldSuspend { }
internal struct Class_ID { }
internal struct NativeBlock8A { }
internal struct NativeBlock8B { }

internal struct ViewWindowMetaData
{
    internal enum CreationTypeEnum
    {
    }
}

/// <summary>Result of a scene file read or write.</summary>
internal enum IOResult
{
    IO_OK = 0,
    IO_END = 1,
    IO_ERROR = 2,
}

internal enum RefResult
{
}

namespace MaxSDK.Util
{
    internal struct Path { }
    internal struct OutOfRangeException { }
}

namespace MaxSDK.AssetManagement
{
    internal struct AssetId { }
}

namespace MaterialExplorerView
{
    internal struct FPMaterialExplorerManager { }
    internal struct MaterialExplorerExtendedViewport { }
    internal struct MaterialExplorerFactory { }
    internal struct MaterialExplorerDADMgr { }
}
