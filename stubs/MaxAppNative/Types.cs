// Stands in for the native half of the 3D-content host's main program and the host's native core:
// the native classes that the managed half reaches only through pointers (or passes on by value
// without looking inside), left empty. Internal to this assembly, as C++/CLI emits them.

internal struct HWND__ { }
internal struct AdColorTheme { }
internal struct ConfigManager { }
internal struct tagMSG { }
internal struct HBITMAP__ { }
internal struct dq { }
internal struct dt { }
internal struct ab { }
internal struct ac { }
internal struct ad { }
internal struct ec { }
internal struct ed { }
internal struct InfoCenterHostImp { }
internal struct HICON__ { }
internal struct HDC__ { }
internal struct ActionItem { }
internal struct IHostAppServices { }
internal struct AppUI { }
internal struct UndoManager { }
internal struct Interface_ID { }
internal struct HMENU__ { }
internal struct BitmapInfo { }
internal struct Bitmap { }
internal struct tagRECT { }
internal struct ResourceManager { }
internal struct FPValue { }
internal struct WelcomeScreenAPI { }
internal struct StdViewWindowHeader { }
internal struct StartupTemplateCallbacks { }
internal struct Point3 { }
internal struct App { }
internal struct tagPOINT { }
internal struct _IMAGELIST { }
internal struct IWebServicesLoader { }
internal struct AutoDesk360 { }
internal struct ActionContext { }
internal struct tagBITMAPINFO { }
internal struct _SHFILEINFOW { }
internal struct _ICONINFO { }
internal struct MessageCheckerSetter { }
internal struct MaxIcon { }
internal struct LicenseSystem { }
internal struct Interface14 { }
internal struct Interface12 { }
internal struct Interface { }
internal struct IStartupTemplateManager { }
internal struct IPathConfigMgr { }
internal struct IFPHostAppServicesImp { }
internal struct IExchangeStorePackageManager { }
internal struct IColorManager { }
internal struct IAppInternal { }
internal struct WStr { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct _EXCEPTION_POINTERS { }

internal struct AdApplicationFrame
{
    internal enum Ad_Product_Character_Set { }
}

internal struct HostApplicationServicesImp
{
    internal struct ActionItemWrapper { }
}

internal struct MessageChecker
{
    internal enum Importance { }
}

internal struct UtilityInterface
{
    internal enum EProductID { PRODUCT_MAX, PRODUCT_DESIGN, PRODUCT_VIZ }
}

internal enum CfgType { }

internal enum __enative_startup_state { __uninitialized }

namespace WelcomeScreen
{
    internal struct IWelcomeScreenAPI
    {
        internal struct Document { }
    }
}

namespace MaxSDK
{
    internal struct cg { }
    internal struct ch { }
    internal struct ci { }
    internal struct cj { }
    internal struct ck { }
    internal struct cl { }
    internal struct cn { }
    internal struct cq { }
    internal struct dw { }
    internal struct IHelpSystem { }
    internal struct IWorkspace { }
    internal struct IWorkspaceManager { }
}

namespace MaxSDK.Util
{
    internal struct AutoMutex { }
    internal struct MutexObject { }
    internal struct Noncopyable { }
    internal struct OutOfRangeException { }
    internal struct Path { }
    internal struct ScopedTrace { }
}

namespace MaxSDK.ApplicationServices
{
    internal struct IApplicationUI { }
}

namespace MaxSDK.AssetManagement
{
    internal struct AssetId { }
}

namespace MaxGraphics
{
    internal struct IDisplayManagerInternal { }
    internal struct IViewManagerInternal { }
}

namespace MaxApp
{
    internal struct ApplicationMenuBuilder { }
    internal struct ApplicationRecentDocumentList { }
    internal struct IManagedAssemblyLoader { }
    internal struct ManagedAssemblyLoader { }
}

namespace WelcomeScreen
{
    internal struct Manager { }
    internal struct Workspace { }
}

namespace StartupTemplate
{
    internal struct Callbacks { }
}

namespace ManagedServices
{
    internal struct bm { }
}

namespace a
{
    internal struct co { }
}

namespace b
{
    internal struct LanguageSupport { }
}

namespace std
{
    internal struct _Generic_error_category { }
    internal struct _Iostream_error_category { }
    internal struct _System_error_category { }
    internal struct bz { }
    internal struct ce { }
    internal struct cf { }
    internal struct cm { }
    internal struct dl { }
    internal struct dn { }
    internal struct dp { }
    internal struct dr { }
    internal struct ds { }
    internal struct du { }
    internal struct dv { }
}

namespace stdext
{
    internal struct dm { }
}
