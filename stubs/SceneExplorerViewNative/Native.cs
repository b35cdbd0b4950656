// Stands in for the 3D-content host's native core as the Scene Explorer view uses it: native types
// used only through pointers (empty here), the result enums, the C runtime's module state types,
// and the native halves of the view's own native classes. The functions they name live in the
// host's native module ("MaxNative"), which is not here.
internal struct HWND__ { }
internal struct tagPOINT { }
internal struct tagRECT { }
internal struct _WIN32_FIND_DATAW { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }
internal struct WStr { }
internal struct Interface { }
internal struct Interface10 { }
internal struct Interface_ID { }
internal struct UtilityInterface
{
    internal enum EProductID
    {
    }
}
internal struct NotifyInfo { }
internal struct IPathConfigMgr { }
internal struct IActionItemToggleManager { }
internal struct ISave { }
internal struct ILoad { }
internal struct Animatable { }
internal struct ReferenceTarget { }
internal struct INodeTab { }
internal struct FilterList { }
internal struct FPMixinInterface { }
internal struct FPInterfaceDesc { }
internal struct FPValue { }
internal struct Point2 { }
internal struct Box2 { }
internal struct Value { }
internal struct ValueMetaClass { }
internal struct TypeError { }
internal struct WorkspaceLink { }
internal struct ThreadSlot { }
internal struct CacheSlot { }
internal struct CacheEntry { }
internal struct ClipState { }
internal struct DataRecord { }
internal struct DataBlock { }
internal struct DataDescriptor { }
internal struct BufferSlot { }
internal struct DisplayContext { }
internal struct DeferredItem { }
internal struct ControlHandle { }
internal struct ObjectHandle { }
internal struct ConfigEntry { }
internal struct RefCounter { }
internal struct ManagedServiceHandle { }

/// <summary>Result of a scene file read or write.</summary>
internal enum IOResult
{
    IO_OK = 0,
    IO_END = 1,
    IO_ERROR = 2,
}

internal enum AppModuleState
{
}

namespace std
{
    internal struct _Generic_error_category { }
    internal struct _Iostream_error_category { }
    internal struct _System_error_category { }

    internal struct locale
    {
        internal struct id { }
    }
}

namespace b
{
    internal struct LanguageSupport { }

    internal class ThisModule
    {
    }

    internal static class Progress
    {
        internal enum State
        {
            None,
        }
    }
}

namespace MaxSDK
{
    internal struct IWorkspaceManager { }
}

namespace MaxSDK.Util
{
    internal struct Path { }
    internal struct OutOfRangeException { }
    internal struct Noncopyable { }
}

namespace MaxSDK.AssetManagement
{
    internal struct AssetId { }
}

namespace SceneExplorerView
{
    internal struct FPSceneExplorerManager { }
    internal struct FPSceneExplorerInstance { }
    internal struct SceneExplorerFactory { }
    internal struct SceneExplorerActionTable { }
    internal struct ModalSceneExplorerConfigurationPolicy { }
}
