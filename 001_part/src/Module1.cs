/*
 * Binds a large set of native entry points (Win32 window, GDI, shell, registry and kernel calls, C
 * runtime and C++ string helpers, and host application services) and supplies the managed side of
 * the bridge between that native host and the WPF ribbon, quick access toolbar, info center,
 * welcome screen and viewport header controls. Native structs carry managed objects in an
 * eight-byte slot at their start that holds a GCHandle. An Alloc method creates an empty handle,
 * Set and Get methods replace and read its target, and a Free method releases it and zeroes the
 * slot, so every struct must go through them in that order. The Delete helpers tear down a
 * struct's contents and release its memory only when bit 0 of their flags is set. The rest drives
 * module start-up and shutdown: InitializeLanguageSupport counts the app domain in and unwinds
 * through CleanupAfterFailure, OnDomainUnload runs the exit callbacks at most once, and a
 * reference-counted lock guards the encoded at-exit function lists.
 */
using Microsoft.Win32;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal static unsafe partial class  Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static value-type field at one address for its whole
    /// lifetime, so native code that stored its address keeps seeing the live value; every field in
    /// this group uses it for that reason. This one holds the progress of vtable setup, and
    /// ResetVtablesInitState puts it back to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State initStateVtables;

    /// <summary>
    /// Cleared by ResetDefaultDomainFlag; nothing in this class sets it to true.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isDefaultDomainFlag;

    /// <summary>
    /// Progress of per-app-domain setup; ResetPerAppDomainInitState returns it to Uninitialized so
    /// that setup can be run again.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State initStatePerAppDomain;

    /// <summary>
    /// Progress of native setup; ResetNativeInitState returns it to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State initStateNative;

    /// <summary>
    /// Holds 0 or 1. OnDomainUnload swaps in 1 with Interlocked.Exchange and does its work only
    /// when the old value was 0, so the unload steps run at most once until ResetDomainUnloaded
    /// stores 0 again.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int domainUnloaded;

    /// <summary>
    /// Must be nonzero for OnDomainUnload to do anything; an unload that arrives while it is 0 is
    /// ignored and leaves domainUnloaded untouched. ResetDomainInitialized stores 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int domainInitialized;

    /// <summary>
    /// Progress of per-process setup; ResetPerProcessInitState returns it to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State initStatePerProcess;

    /// <summary>
    /// Capacity, counted in entries, of the app-domain exit list; _initatexit_app_domain sets it to
    /// 0x20 (32) when it allocates the 256-byte block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list, stored in the form returned by EncodePointer, so it must
    /// go through DecodePointer before being dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End of the used part of the app-domain exit list; _initatexit_app_domain sets it equal to
    /// the start, which marks the list as empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Number of outstanding lock references. AddLockReference resets it to 0 when it creates the
    /// lock and then adds 1, and ReleaseLockReference calls aij once the count falls back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// Address from which GetLockHandle rebuilds a GCHandle. SetLockHandle clears it to null before
    /// calling aih, and GetLockHandle returns null while it is null.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* lockHandle;

    /// <summary>
    /// Reverses EncodePointer. Every exit-list pointer stored by _initatexit_m and
    /// _initatexit_app_domain is encoded, so reading one without this call yields an unusable
    /// address.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer" )]
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer( void* Ptr);

    /// <summary>
    /// Returns an encoded form of Ptr that only DecodePointer in the same process turns back into
    /// the real address; _initatexit_m and _initatexit_app_domain store their freshly allocated
    /// list blocks this way.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer" )]
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer( void* Ptr);

    /// <summary>
    /// Has no DllImport, so no library or entry point name is given here;
    /// MethodImplOptions.Unmanaged marks its body as unmanaged code and PreserveSig passes the uint
    /// result back unchanged. Declarations below that use the same pair without DllImport are bound
    /// the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    STAThread, SuppressUnmanagedCodeSecurity]
    internal static extern uint  wWinMainCRTStartup();

    /// <summary>
    /// ConstructInterfaceId is overloaded; this form takes two Interface_ID pointers, while the one
    /// further down takes a pointer and two uint values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern Interface_ID* ConstructInterfaceId(Interface_ID* p0,
    Interface_ID* p1);

    /// <summary>
    /// SetLastError=true makes the marshaler save the thread's last Win32 error right after the
    /// call, so Marshal.GetLastWin32Error can read it even after other runtime work. Each DllImport
    /// below repeats this setting along with the Cdecl calling convention.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="??_G?$SceException@VOutOfRangeException@Util@MaxSDK@@XUState@Progress@b@@@b@@MEAAPEAXI@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyOutOfRangeException(MaxSDK.Util.OutOfRangeException* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyGenericErrorCategory(std._Generic_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyIostreamErrorCategory(std._Iostream_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroySystemErrorCategory(std._System_error_category* p0);

    [DllImport("MaxNative", EntryPoint="??4?$SceException@VOutOfRangeException@Util@MaxSDK@@XUState@Progress@b@@@b@@QEAAAEAV012@AEBV012@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.OutOfRangeException* AssignOutOfRangeException(MaxSDK.Util.OutOfRangeException* p0,
    MaxSDK.Util.OutOfRangeException* p1);

    [DllImport("MaxNative", EntryPoint="?CreateInstance@PathConfig@@YAPEAVIPathConfigMgr@1@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IPathConfigMgr* CreatePathConfigManager();

    [DllImport("MaxNative", EntryPoint="?GetAppInstance@ResourceManager@@YAPEAUHINSTANCE__@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* GetResourceAppInstance(ResourceManager* p0);

    /// <summary>
    /// LoadResourceString calls this with the manager from getResMgr, a resource id and the
    /// instance from GetResourceAppInstance; the returned wide-character pointer is read up to its
    /// terminating null into a managed string.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?GetResourceStringPtr@ResourceManager@@YAPEA_WHPEAUHINSTANCE__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetResourceStringPtr(ResourceManager* p0, int p1, HINSTANCE__* p2);

    /// <summary>
    /// Fills the _SHFILEINFOW at p2 with the fields selected by the flag bits in p4, and p3 must be
    /// the size of that structure in bytes. When an icon is requested, the handle written into the
    /// structure belongs to the caller and has to be released with DestroyIcon.
    /// </summary>
    [DllImport("SHELL32.dll", EntryPoint="SHGetFileInfoW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern ulong SHGetFileInfoW(char* p0, uint p1,
    _SHFILEINFOW* p2, uint p3, uint p4);

    [DllImport("MaxNative", EntryPoint="?getResMgr@@YAPEAVResourceManager@@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern ResourceManager* getResMgr();

    /// <summary>
    /// Returns nonzero on success and 0 on failure, with the reason available through the saved
    /// last error.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="DestroyIcon", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int DestroyIcon(HICON__* p0);

    /// <summary>
    /// ConstructWStr is overloaded; the forms here and further down build a WStr from a
    /// null-terminated buffer, from nothing, or from another WStr. Every WStr built by any
    /// constructor must be passed to DestroyWStr once, as DestroyServicesString, DestroyDocument
    /// and DeleteDocument do.
    /// </summary>
    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@$1??_R0PEA_W@@YAPEA_WPEA_W0@Z@std@@YAXPEAPEA_W0_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* ConstructWStr(WStr* p0, char* p1);

    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@$1??_R0PEA_W@@YAPEA_W0@Z@std@@YAXPEAPEA_WI@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* ConstructWStr(WStr* p0);

    [DllImport("MSVCP.dll", EntryPoint="??1?$_Ptr_base@_W@std@@QEAA@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyWStr(WStr* p0);

    /// <summary>
    /// Returns a pointer into the WStr's own storage; it stays valid only while that WStr is
    /// neither changed nor destroyed.
    /// </summary>
    [DllImport("MSVCP.dll", EntryPoint="?_Myptr@_Ptr_base@std@@IEAAPEA_WXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern char* GetWStrData(WStr* p0);

    [DllImport("MSVCP.dll", EntryPoint="??X?$_Ptr_base@_W@std@@QEAAAEAV01@AEBV01@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* AssignWStr(WStr* p0, WStr* p1);

    /// <summary>
    /// Builds the WStr from p2 characters starting at p1, so p1 needs no terminating null;
    /// InitWStrFromBuffer below has the same parameter shape.
    /// </summary>
    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@$1??_R033@DBBPEA_W1_K@Z@std@@YAXPEAPEA_WAEBQEA_W_K@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* ConstructWStrFromBuffer(WStr* p0, char* p1, ulong p2);

    /// <summary>
    /// When the flags in p0 ask for the system to allocate the output, p6 receives a pointer to a
    /// buffer that must later be released with LocalFree. The return value is the number of
    /// characters written, and 0 means failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern uint FormatMessage(uint p0, void* p1, uint p2,
    uint p3, char* p4, uint p5, sbyte** p6);

    /// <summary>
    /// Returns 0 when WM_QUIT is retrieved, -1 on error and a positive value otherwise, so a
    /// message loop has to test for a value above 0 rather than for nonzero. p2 and p3 bound the
    /// message range, and 0 for both accepts every message.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern int GetMessage(tagMSG* p0, HWND__* p1, uint p2,
    uint p3);

    /// <summary>
    /// Passes the message to its window procedure and returns that procedure's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern long DispatchMessage(tagMSG* p0);

    /// <summary>
    /// Does not return until the target window's procedure has handled the message, and yields that
    /// procedure's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern long SendMessage(HWND__* p0, uint p1, ulong p2,
    long p3);

    /// <summary>
    /// CopyConstructWStr and AssignWStr(WStr*, char*) further down bind the same entry point.
    /// </summary>
    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@XPEA_W@std@@YAXPEA_WAEBQEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* CopyConstructWStr(WStr* p0, WStr* p1);

    [DllImport("MSVCP.dll", EntryPoint="?_Get_data@?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@QEBA?BU?$_String_const_iterator@V?$_String_val@U?$_Simple_types@_W@std@@@std@@@2@AEA_K@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetWStrBuffer(WStr* p0, ulong* p1);

    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@_WDBA@_YAXPEA_WAEB_W_KDBA@Z@std@@YAXPEAPEA_WAEBQEA_W_K@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* InitWStrFromBuffer(WStr* p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern FPValue* AssignFPValue(FPValue* p0, FPValue* p1);

    [DllImport("MaxNative", EntryPoint="?free_fpvalue@@YAXPEAUFPValue@@@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void FreeFPValue(FPValue* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Noncopyable* ConstructNoncopyable(MaxSDK.Util.Noncopyable* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyNoncopyable(MaxSDK.Util.Noncopyable* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.AssetManagement.AssetId* ConstructAssetId(MaxSDK.AssetManagement.AssetId* p0);

    /// <summary>
    /// Copies the Point3 at p1 into p0 and returns p0.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="??4Point3@@QEAAAEAV0@AEBV0@@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern Point3* AssignPoint3(Point3* p0, Point3* p1);

    /// <summary>
    /// Native bool is a single byte, while the default marshaling of bool is a four-byte BOOL;
    /// [return: MarshalAs(UnmanagedType.U1)] makes the marshaler read only that byte. Every bool
    /// return value and bool parameter below carries the same setting for the same reason.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool QueryApplicationState();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyApplicationUI(MaxSDK.ApplicationServices.IApplicationUI* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* GetAppWindow(App* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern char* GetAppTitle(App* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.ScopedTrace* ConstructScopedTrace(MaxSDK.Util.ScopedTrace* p0,
    char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyScopedTrace(MaxSDK.Util.ScopedTrace* p0);

    /// <summary>
    /// IsMouseButtonDown passes 1 or 0 here and uses the returned one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ToBool(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.IWorkspaceManager* GetWorkspaceManager();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern WelcomeScreen.IWelcomeScreenAPI.Document*
    ConstructDocument(WelcomeScreen.IWelcomeScreenAPI.Document* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern IStartupTemplateManager* GetStartupTemplateManager();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern StartupTemplate.Callbacks*
    ConstructStartupTemplateCallbacks(StartupTemplate.Callbacks* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyStartupTemplateCallbacks(StartupTemplate.Callbacks* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.cg* ConstructFramePtr(MaxSDK.cg* p0,
    AdApplicationFrame* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyFramePtr(MaxSDK.cg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern AdApplicationFrame* GetFramePtr(MaxSDK.cg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern AdApplicationFrame* DereferenceFramePtr(MaxSDK.cg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern AdApplicationFrame* ReleaseFramePtr(MaxSDK.cg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ResetFramePtr(MaxSDK.cg* p0, AdApplicationFrame* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsFramePtrNull(MaxSDK.cg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.ch* ConstructRecentListPtr(MaxSDK.ch* p0,
    MaxApp.ApplicationRecentDocumentList* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyRecentListPtr(MaxSDK.ch* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxApp.ApplicationRecentDocumentList* GetRecentListPtr(MaxSDK.ch* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxApp.ApplicationRecentDocumentList* ReleaseRecentListPtr(MaxSDK.ch* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ResetRecentListPtr(MaxSDK.ch* p0,
    MaxApp.ApplicationRecentDocumentList* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsRecentListPtrNull(MaxSDK.ch* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.ci* ConstructInfoCenterPtr(MaxSDK.ci* p0,
    InfoCenterHostImp* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyInfoCenterPtr(MaxSDK.ci* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern InfoCenterHostImp* GetInfoCenterPtr(MaxSDK.ci* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ResetInfoCenterPtr(MaxSDK.ci* p0, InfoCenterHostImp* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsInfoCenterPtrNull(MaxSDK.ci* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.cj* ConstructWelcomeApiPtr(MaxSDK.cj* p0,
    WelcomeScreen.IWelcomeScreenAPI* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyWelcomeApiPtr(MaxSDK.cj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern WelcomeScreen.IWelcomeScreenAPI* GetWelcomeApiPtr(MaxSDK.cj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern WelcomeScreen.IWelcomeScreenAPI* ReleaseWelcomeApiPtr(MaxSDK.cj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.ck* ConstructWelcomeManagerPtr(MaxSDK.ck* p0,
    WelcomeScreen.Manager* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyWelcomeManagerPtr(MaxSDK.ck* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern WelcomeScreen.Manager* GetWelcomeManagerPtr(MaxSDK.ck* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.cl* ConstructMenuBuilderPtr(MaxSDK.cl* p0,
    MaxApp.ApplicationMenuBuilder* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyMenuBuilderPtr(MaxSDK.cl* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxApp.ApplicationMenuBuilder* GetMenuBuilderPtr(MaxSDK.cl* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ResetMenuBuilderPtr(MaxSDK.cl* p0,
    MaxApp.ApplicationMenuBuilder* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DocumentListReserve(std.ce* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DocumentListResize(std.ce* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DocumentListPushBack(std.ce* p0,
    WelcomeScreen.IWelcomeScreenAPI.Document* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void WorkspaceListReserve(std.cf* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.cm* WorkspaceListBegin(std.cf* p0, std.cm* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void WorkspaceListResize(std.cf* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void WorkspaceListPushBack(std.cf* p0,
    WelcomeScreen.Workspace* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.cm* WorkspaceListInsert(std.cf* p0, std.cm* p1, std.bz p2,
    WelcomeScreen.Workspace* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.cn* ConstructBitmapHolder(MaxSDK.cn* p0, HBITMAP__* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyBitmapHolder(MaxSDK.cn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HBITMAP__* GetBitmapHolderHandle(MaxSDK.cn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern char* StringBufferSet(a.co* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.cq* ConstructWorkspaceArray(MaxSDK.cq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyWorkspaceArray(MaxSDK.cq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.IWorkspace** GetWorkspaceAt(MaxSDK.cq* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern ulong GetWorkspaceCount(MaxSDK.cq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern char* StringBufferAppend(a.co* p0, char* p1);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as a method name. This binds the same entry point
    /// as NewArray, and CreateManagedAssemblyLoader uses it to get 24 bytes for a loader.
    /// </summary>
    [DllImport("MSVCR.dll", EntryPoint="??_U@YAPEAX_K@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void*
    @new(ulong p0);

    [DllImport("MaxNative", EntryPoint="?getUndoMgr@@YAPEAVUndoManager@@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern UndoManager* getUndoMgr();

    /// <summary>
    /// Closes a key opened with RegOpenKeyExW; returns 0 on success, otherwise a Win32 error code.
    /// </summary>
    [DllImport("ADVAPI32.dll", EntryPoint="RegCloseKey", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int RegCloseKey(HKEY__* p0);

    [DllImport("MaxNative", EntryPoint="?GetHostAppServices@@YAPEAVIHostAppServices@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IHostAppServices*
    GetHostAppServices();

    [DllImport("MaxNative", EntryPoint="?GetViewManagerInternal@@YAPEAVIViewManagerInternal@MaxGraphics@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxGraphics.IViewManagerInternal* GetViewManagerInternal();

    [DllImport("MaxNative", EntryPoint="?GetDisplayManagerInternal@@YAPEAVIDisplayManagerInternal@MaxGraphics@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxGraphics.IDisplayManagerInternal* GetDisplayManagerInternal();

    [DllImport("MaxNative", EntryPoint="?BroadcastNotification@@YAXH@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void BroadcastNotification(int notify_code);

    /// <summary>
    /// Taken from the native library rather than from KERNEL32, despite sharing the Win32
    /// function's name.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?GetCurrentThreadId@@YAIXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentThreadId();

    [DllImport("MaxNative", EntryPoint="?SetSplashLoaderProductFileName@@YAXPEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetSplashLoaderProductFileName(char* filePath);

    [DllImport("MaxNative", EntryPoint="?AppGetFrame@@YAPEAVAdApplicationFrame@@PEAUHWND__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern AdApplicationFrame* AppGetFrame(HWND__* hWnd);

    [DllImport("MaxNative", EntryPoint="?GetAllowMultiInstance@AdApplicationFrame@@QEAA_NXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetAllowMultiInstance(AdApplicationFrame* p0);

    [DllImport("MaxNative", EntryPoint="?SetAllowMultiInstance@AdApplicationFrame@@QEAAXXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetAllowMultiInstance(AdApplicationFrame* p0);

    [DllImport("MaxNative", EntryPoint="?SetAppName@AdApplicationFrame@@QEAAXPEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetAppName(AdApplicationFrame* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="?SetIcon@AdApplicationFrame@@QEAA_NPEAUHICON__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetFrameIcon(AdApplicationFrame* p0, HICON__* p1);

    [DllImport("MaxNative", EntryPoint="?SetResourceMenu@AdApplicationFrame@@QEAA_NPEAUHMENU__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetResourceMenu(AdApplicationFrame* p0, HMENU__* p1);

    [DllImport("MaxNative", EntryPoint="?SetWindowHandle@AdApplicationFrame@@QEAA_NPEAUHWND__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetFrameWindowHandle(AdApplicationFrame* p0, HWND__* p1);

    [DllImport("MaxNative", EntryPoint="?SetCharSet@AdApplicationFrame@@QEAA_NW4Ad_Product_Character_Set@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetCharSet(AdApplicationFrame* p0,
    AdApplicationFrame.Ad_Product_Character_Set p1);

    [DllImport("MaxNative", EntryPoint="?SetSplashArt@AdApplicationFrame@@QEAA_NPEAUHBITMAP__@@00@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetSplashArt(AdApplicationFrame* p0, HBITMAP__* p1,
    HBITMAP__* p2, HBITMAP__* p3);

    [DllImport("MaxNative", EntryPoint="?SetLogoBar@AdApplicationFrame@@QEAA_NPEAUHBITMAP__@@00@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetLogoBar(AdApplicationFrame* p0, HBITMAP__* p1,
    HBITMAP__* p2, HBITMAP__* p3);

    /// <summary>
    /// Returns a one-byte bool, so it is marshaled with U1 like the other frame calls that return
    /// bool.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?CloseApp@AdApplicationFrame@@UEAA_NXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CloseApp(AdApplicationFrame* p0);

    /// <summary>
    /// The bool parameter is marshaled as one byte through [MarshalAs(UnmanagedType.U1)], matching
    /// the native bool; the other single-bool frame setters below do the same.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?SetShowSplashWhenInit@AdApplicationFrame@@QEAAX_N@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetShowSplashWhenInit(AdApplicationFrame* p0,
    [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("MaxNative", EntryPoint="?AppSetMainWindow@AdApplicationFrame@@QEAAXPEAUHWND__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AppSetMainWindow(AdApplicationFrame* p0, HWND__* p1);

    [DllImport("MaxNative", EntryPoint="?ProcessShortcut@AdApplicationFrame@@UEAA_NPEAUtagMSG@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ProcessShortcut(AdApplicationFrame* p0, tagMSG* p1);

    [DllImport("MaxNative", EntryPoint="?ProcessMsg@AdApplicationFrame@@UEAAHPEAUtagMSG@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int ProcessMsg(AdApplicationFrame* p0, tagMSG* p1);

    /// <summary>
    /// The four parameters after the frame follow the window-procedure shape: window handle,
    /// message number, and the two message arguments, with the last one signed.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?CallWindowProc@AdApplicationFrame@@UEAAJPEAUHWND__@@IT_W2@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern long FrameCallWindowProc(AdApplicationFrame* p0, HWND__* p1, uint p2,
    ulong p3, long p4);

    [DllImport("MaxNative", EntryPoint="?AppGetMainWindow@AdApplicationFrame@@QEAAPEAUHWND__@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* AppGetMainWindow(AdApplicationFrame* p0);

    [DllImport("MaxNative", EntryPoint="?SetShowSplashThenDoWork@AdApplicationFrame@@QEAAX_N@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetShowSplashThenDoWork(AdApplicationFrame* p0,
    [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("MaxNative", EntryPoint="?SetInitializationComplete@AdApplicationFrame@@UEAA_NPEAUHWND__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SetInitializationComplete(AdApplicationFrame* p0, HWND__* p1);

    [DllImport("MaxNative", EntryPoint="?SetHandledMessageState@AdApplicationFrame@@QEAAX_N@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetHandledMessageState(AdApplicationFrame* p0,
    [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("MaxNative", EntryPoint="?SetShowAllowMultiLaunchDialog@AdApplicationFrame@@QEAAX_N@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetShowAllowMultiLaunchDialog(AdApplicationFrame* p0,
    [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("MaxNative", EntryPoint="?SetWebServicesCookiesFile@AdApplicationFrame@@QEAAXPEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetWebServicesCookiesFile(AdApplicationFrame* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="?SetWebServicesLoader@AdApplicationFrame@@QEAAXPEAVIWebServicesLoader@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetWebServicesLoader(AdApplicationFrame* p0,
    IWebServicesLoader* p1);

    /// <summary>
    /// Works on narrow 8-bit strings, which is why both argument and result are sbyte pointers; a
    /// null result means the variable is not set.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?getenv@@YAPEADPEAD@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* getenv(sbyte* p0);

    [DllImport("MaxNative", EntryPoint="?DisplaySplashMessage@@YAXPEA_WH@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void DisplaySplashMessage(char* p0, int p1);

    /// <summary>
    /// DispatchApplicationMessage forwards every message here and ignores its own first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void TranslateAndDispatchJaguarMessage(tagMSG* p0);

    [DllImport("MaxNative", EntryPoint="?acquire@IWelcomeScreenAPI@WelcomeScreen@@QEAAPEAV12@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WelcomeScreen.IWelcomeScreenAPI*
    AcquireWelcomeScreenApi(WelcomeScreen.IWelcomeScreenAPI* p0);

    [DllImport("MaxNative", EntryPoint="?release@IWelcomeScreenAPI@WelcomeScreen@@QEAAXXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseWelcomeScreenApi(WelcomeScreen.IWelcomeScreenAPI* p0);

    [DllImport("MaxNative", EntryPoint="??0Manager@WelcomeScreen@@QEAA@PEAUIWelcomeScreenAPI@1@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WelcomeScreen.Manager*
    ConstructWelcomeScreenManager(WelcomeScreen.Manager* p0, WelcomeScreen.IWelcomeScreenAPI* p1);

    /// <summary>
    /// DeleteWelcomeScreenManager runs this destructor before deciding whether to free the memory.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="??1Manager@WelcomeScreen@@QEAA@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyWelcomeScreenManager(WelcomeScreen.Manager* p0);

    [DllImport("MaxNative", EntryPoint="?create@Manager@WelcomeScreen@@QEAAXPEAUHWND__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void CreateWelcomeScreen(WelcomeScreen.Manager* p0, HWND__* p1);

    [DllImport("MaxNative", EntryPoint="?isOpen@State@Manager@WelcomeScreen@@QEBA_NXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsWelcomeScreenOpen();

    [DllImport("MaxNative", EntryPoint="?getCfgMgr@@YAPEAVConfigManager@@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern ConfigManager* getCfgMgr();

    /// <summary>
    /// Reports a key's state as of the message currently being processed: a negative result means
    /// the key was down, and the low bit holds the toggle state. GetAsyncKeyState further down
    /// reads the live state instead.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetKeyState", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern short GetKeyState(int p0);

    /// <summary>
    /// Returns 0 on success and writes the opened key into p4; that key must later be closed with
    /// RegCloseKey.
    /// </summary>
    [DllImport("ADVAPI32.dll", EntryPoint="RegOpenKeyExW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2,
    uint p3, HKEY__** p4);

    /// <summary>
    /// HideSplash always passes 0 here.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?HideSplashScreen@@YAXH@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void HideSplashScreen(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyMessageCheckerSetter(MessageCheckerSetter* p0);

    /// <summary>
    /// Compares two narrow strings without regard to letter case and returns 0 when they match, a
    /// negative or positive value otherwise.
    /// </summary>
    [DllImport("MSVCR.dll", EntryPoint="stricmp", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int stricmp(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR.dll", EntryPoint="??_U@YAPEAX_K@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void* NewArray(ulong p0);

    /// <summary>
    /// DeleteArray, DeleteCharArray and DeleteByteArray bind the same entry point, so they behave
    /// the same and differ only in name.
    /// </summary>
    [DllImport("MSVCR.dll", EntryPoint="??_V@YAXPEAX@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteArray(void* p0);

    [DllImport("MSVCR.dll", EntryPoint="??_V@YAXPEAX@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCharArray(void* p0);

    /// <summary>
    /// Both flags cross the boundary as int, so callers pass 0 or 1 rather than a bool.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?SetSaveRequiredFlag@@YAXH_N@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void SetSaveRequiredFlag(int value, int sendNotification);

    [DllImport("MaxNative", EntryPoint="?GetResourceBmpPtr@ResourceManager@@YAPEAUHBITMAP__@@HPEAUHINSTANCE__@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern HBITMAP__* GetResourceBmpPtr(ResourceManager* p0, int p1,
    HINSTANCE__* p2);

    /// <summary>
    /// Client coordinates are relative to the window's client area, so left and top come back as 0
    /// and right and bottom give the width and height.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetClientRect", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int GetClientRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Releases single-object memory. The Delete helpers call it only when bit 0 of their flags is
    /// set, and CreateManagedAssemblyLoader calls it when the loader fails to construct.
    /// </summary>
    [DllImport("MSVCR.dll", EntryPoint="??3@YAXPEAX@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    [DllImport("MaxNative", EntryPoint="?GetColorThemeFileName@@YAPEA_WXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetColorThemeFileName();

    /// <summary>
    /// ConstructPath is overloaded; the char* form here and the WStr* form on the next declaration
    /// bind the same entry point. A Path built by any of them must be released with DestroyPath.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="??0Path@Util@MaxSDK@@QEAA@PEA_W@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Path* ConstructPath(MaxSDK.Util.Path* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="??0Path@Util@MaxSDK@@QEAA@PEA_W@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Path* ConstructPath(MaxSDK.Util.Path* p0, WStr* p1);

    [DllImport("MaxNative", EntryPoint="??0Path@Util@MaxSDK@@QEAA@P$$QEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Path* ConstructPath(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", EntryPoint="??1Path@Util@MaxSDK@@QEAA@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyPath(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", EntryPoint="??0Path@Util@MaxSDK@@QEAA@AEBV012@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Path*
    ConstructPathFromString(MaxSDK.Util.Path* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="??0Path@Util@MaxSDK@@QEAA@AEBV012@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Path* AssignPath(MaxSDK.Util.Path* p0,
    MaxSDK.Util.Path* p1);

    [DllImport("MaxNative", EntryPoint="??4Path@Util@MaxSDK@@QEAAAEAV012@V?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* AssignPathString(MaxSDK.Util.Path* p0, WStr* p1);

    [DllImport("MaxNative", EntryPoint="?getInstance@AutoDesk360@ManagedServices@@SAPEAVIWebServicesLoader@MaxApp@@TAutoDesk@3@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IWebServicesLoader*
    GetWebServicesLoader(AutoDesk360* p0);

    /// <summary>
    /// Turns key-down messages into character messages posted to the queue, so it has to run before
    /// DispatchMessage for those messages to produce text input.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="TranslateMessage", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int TranslateMessage(tagMSG* p0);

    [DllImport("MSVCR.dll", EntryPoint="??_V@YAXPEAX@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteByteArray(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern int BrowseAllFiles(WStr* p0, WStr* p1);

    [DllImport("MaxNative", EntryPoint="?GetAutoDesk360@ManagedServices@@YAPEAVAutoDesk360@1@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern AutoDesk360* GetAutoDesk360();

    [DllImport("MaxNative", EntryPoint="?GetHostAppServices@@YAPEAVIHostAppServices_AppCoreInternal@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IHostAppServices* GetHostAppServicesInternal();

    [DllImport("MaxNative", EntryPoint="?MAXScriptInit@@YAXXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void MAXScriptInit();

    [DllImport("MaxNative", EntryPoint="?InitMAXScriptShowWindows@@YAXXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void init_MAXScript_show_windows();

    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@$1??_R0PEA_W@@YAPEA_W01@Z@std@@YAXPEAPEA_W0@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* ConstructWStr(WStr* p0, WStr* p1);

    [DllImport("MSVCP.dll", EntryPoint="?_Get_data@?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@QEAA?AU?$_String_iterator@V?$_String_val@U?$_Simple_types@_W@std@@@std@@@2@AEA_K@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetWStrMutableData(WStr* p0);

    /// <summary>
    /// Returns the length in characters, narrowed to int here.
    /// </summary>
    [DllImport("MSVCP.dll", EntryPoint="?size@?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@QEBA_KXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int GetWStrLength(WStr* p0);

    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@XPEA_W@std@@YAXPEA_WAEBQEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* AssignWStr(WStr* p0, char* p1);

    [DllImport("MSVCP.dll", EntryPoint="??$_Construct@$1??_R0PEA_W@@YAPEA_W0@Z@std@@YAXPEAPEA_W0_K@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern WStr* MoveConstructWStr(WStr* p0, WStr* p1);

    [DllImport("MSVCP.dll", EntryPoint="?empty@?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@QEBA_NXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WStrCompare(WStr* p0, WStr* p1);

    [DllImport("MSVCP.dll", EntryPoint="??8?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@QEBA_NAEBV01@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WStrEquals(WStr* p0, WStr* p1);

    /// <summary>
    /// Reads the live key state: a negative result means the key is down at the moment of the call.
    /// IsMouseButtonDown uses it for the mouse buttons.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetAsyncKeyState", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern short GetAsyncKeyState(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyApp(App* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HICON__* GetAppIcon();

    /// <summary>
    /// A null rectangle in p1 invalidates the whole client area; a nonzero p2 also erases the
    /// background when the window is repainted.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="InvalidateRect", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int InvalidateRect(HWND__* p0, tagRECT* p1,
    int p2);

    [DllImport("MaxNative", EntryPoint="?GetColorManager@@YAPEAVIColorManager@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IColorManager* GetColorManager();

    [DllImport("MaxNative", EntryPoint="?ShowSplashScreen@@YAXXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ShowSplashScreen();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void FileNewClearAll();

    /// <summary>
    /// Suspends the calling thread for p0 milliseconds.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="Sleep", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// RedrawPending is overloaded with a one-byte bool form and a form with no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void RedrawPending(
    [MarshalAs(UnmanagedType.U1)] bool p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void RedrawPending();

    [DllImport("MaxNative", EntryPoint="?GetCOREInterface14@@YAPEAVInterface14@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern Interface14* GetCOREInterface14();

    [DllImport("MaxNative", EntryPoint="?GetString@ConfigManager@@QEAAHPEA_WW4CfgType@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int GetConfigString(ConfigManager* p0, char* p1, CfgType p2);

    [DllImport("MaxNative", EntryPoint="?SetString@ConfigManager@@QEAAHPEA_WW4CfgType@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int SetConfigString(ConfigManager* p0, char* p1, CfgType p2);

    [DllImport("MaxNative", EntryPoint="?SaveFile@ConfigManager@@QEAAXPEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SaveConfigFile(ConfigManager* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="?GetInt@ConfigManager@@QEAAHPEA_WHW4CfgType@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int GetConfigInt(ConfigManager* p0, char* p1, int p2, CfgType p3);

    [DllImport("MaxNative", EntryPoint="?GetStrings@ConfigManager@@QEAAHPEA_WPEAHW4CfgType@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int GetConfigStrings(ConfigManager* p0, char* p1, int* p2,
    CfgType p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern int FileExists(char* p0);

    /// <summary>
    /// p5 is in-out: it gives the size of the buffer at p4 in bytes and receives the size of the
    /// data. A buffer that is too small yields ERROR_MORE_DATA together with the required size.
    /// </summary>
    [DllImport("ADVAPI32.dll", EntryPoint="RegQueryValueExW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2,
    uint* p3, byte* p4, uint* p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MessageChecker* GetMessageChecker();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeMessageChecker(MessageChecker* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyMessageChecker(MessageChecker* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MessageChecker.Importance
    GetMessageImportance(MessageChecker* self, tagMSG* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ShouldProcessMessage(MessageChecker* self, tagMSG* p0,
    uint p1);

    [DllImport("MaxNative", EntryPoint="?GetCurrentProductID@@YA?AW4EProductID@UtilityInterface@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern UtilityInterface.EProductID GetCurrentProductID();

    [DllImport("MaxNative", EntryPoint="?GetMaxInstallDir@@YAPEA_WXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetMaxInstallDir();

    [DllImport("MaxNative", EntryPoint="??4UndoManager@@QEAAXV0@@Z", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void AssignUndoManager(UndoManager* p0);

    [DllImport("USER32.dll", EntryPoint="SetMenu", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int SetMenu(HWND__* p0, HMENU__* p1);

    [DllImport("MaxNative", EntryPoint="?GetActiveWindow@@YAPEAUHWND__@@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* GetActiveWindow();

    [DllImport("MaxNative", EntryPoint="?GetCOREInterface@@YAPEAVInterface@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern Interface* GetCOREInterface();

    /// <summary>
    /// p0 is the number of windows expected. The returned handle is passed to the
    /// window-positioning calls and finally to EndDeferWindowPos, which applies all moves at once.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="BeginDeferWindowPos", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void* BeginDeferWindowPos(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern char* GetString(int p0);

    /// <summary>
    /// The module handle returned here stays loaded until it is passed to FreeLibrary; null means
    /// the load failed.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="LoadLibraryExW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* LoadLibraryExW(char* p0, void* p1,
    uint p2);

    /// <summary>
    /// Converts p3 points at p2 from p0's coordinate space into p1's. The return value packs the
    /// horizontal offset in its low 16 bits and the vertical offset in its high 16 bits.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="MapWindowPoints", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int MapWindowPoints(HWND__* p0, HWND__* p1,
    tagPOINT* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern Bitmap* LoadMaxThumbnail(char* p0);

    [DllImport("USER32.dll", EntryPoint="SetWindowTextW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int SetWindowTextW(HWND__* p0, char* p1);

    /// <summary>
    /// Applies every move collected since BeginDeferWindowPos and frees the handle; it returns 0 on
    /// failure.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="EndDeferWindowPos", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int EndDeferWindowPos(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern LicenseSystem* GetLicenseSystem();

    /// <summary>
    /// Returns the id of the thread that created the window and, when p1 is not null, writes the
    /// owning process id there.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetWindowThreadProcessId", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern uint GetWindowThreadProcessId(HWND__* p0, uint* p1);

    [DllImport("USER32.dll", EntryPoint="GetWindow", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* GetWindow(HWND__* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void LaunchHelp(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.IHelpSystem* GetHelpSystem();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* GetAppHInst();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void WebLaunch(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* GetAppHWnd();

    /// <summary>
    /// Copies up to p1 bytes describing the graphics object p0 into p2 and returns the number of
    /// bytes written.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern int GetObject(void* p0, int p1, void* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern Interface_ID* ConstructInterfaceId(Interface_ID* p0, uint p1,
    uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern WStr* GetActionContextName(ActionContext* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern uint GetActionContextId(ActionContext* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HICON__* IsolationAwareImageList_GetIcon(_IMAGELIST* p0,
    int p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyHostAppServicesImp(IFPHostAppServicesImp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.dn* ConstructWrapperVector(std.dn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void PushBackWrapper(std.dn* p0,
    HostApplicationServicesImp.ActionItemWrapper* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyWrapperVector(std.dn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.dp* WrapperVectorBegin(std.dn* p0, std.dp* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void WrapperVectorReserve(std.dn* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern ulong WrapperVectorSize(std.dn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern HostApplicationServicesImp.ActionItemWrapper*
    WrapperVectorAt(std.dn* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.dp* WrapperVectorErase(std.dn* p0, std.dp* p1, std.dl p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ClearWrapperVector(std.dn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern stdext.dm* ConstructActionItemMap(stdext.dm* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern dq* GetActionItemEntry(stdext.dm* p0, ActionItem** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyActionItemTree(std.dr* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.ds* ActionItemTreeBegin(std.dr* p0, std.ds* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.ds* ActionItemTreeEnd(std.dr* p0, std.ds* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.ds* ActionItemTreeFind(std.dr* p0, std.ds* p1,
    ActionItem** p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.ds* IncrementTreeIterator(std.ds* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.du* DereferenceTreeIterator(std.ds* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.ds* CopyTreeIterator(std.ds* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TreeIteratorEquals(std.dv* p0, std.dv* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern std.dp* AdvanceWrapperIterator(std.dp* p0, std.dp* p1, long p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.dw* ConstructScopedFlag(MaxSDK.dw* p0, bool* p1,
    [MarshalAs(UnmanagedType.U1)] bool p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyScopedFlag(MaxSDK.dw* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void SwapActionItems(ActionItem** p0, ActionItem** p1);

    [DllImport("MaxNative", EntryPoint="?toQatButton@ActionItem@@QEAAPEAUMaxIcon@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxIcon* ToQatButton(ActionItem* p0);

    [DllImport("MaxNative", EntryPoint="GetSpecDir", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetSpecDir(int p0, char* p1, char* p2);

    /// <summary>
    /// Frees a context made by CreateCompatibleDC; contexts obtained from GetDC are returned with
    /// ReleaseDC instead.
    /// </summary>
    [DllImport("GDI32.dll", EntryPoint="DeleteDC", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int DeleteDC(HDC__* p0);

    [DllImport("MaxNative", EntryPoint="?empty@Path@Util@MaxSDK@@QEBA_NXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsPathEmpty(MaxSDK.Util.Path* p0);

    /// <summary>
    /// Returns the object that was selected before, which has to be selected back before the
    /// context is deleted or released.
    /// </summary>
    [DllImport("GDI32.dll", EntryPoint="SelectObject", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void* SelectObject(HDC__* p0, void* p1);

    /// <summary>
    /// The mask and color bitmaps written into the _ICONINFO are new objects owned by the caller
    /// and must be deleted separately.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetIconInfo", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int GetIconInfo(HICON__* p0, _ICONINFO* p1);

    [DllImport("USER32.dll", EntryPoint="GetDC", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HDC__* GetDC(HWND__* p0);

    /// <summary>
    /// No EntryPoint is given, so the method name itself is looked up in the library; the next two
    /// declarations work the same way.
    /// </summary>
    [DllImport("MaxNative", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern IHostAppServices*
    AcquireHostAppServices(IHostAppServices* p0);

    [DllImport("MaxNative", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseHostAppServices(IHostAppServices* p0);

    [DllImport("MaxNative", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyHostAppServices(IHostAppServices* p0);

    [DllImport("GDI32.dll", EntryPoint="CreateCompatibleDC", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HDC__* CreateCompatibleDC(HDC__* p0);

    [DllImport("MaxNative", EntryPoint="?GetCOREInterface12@@YAPEAVInterface12@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern Interface12* GetCOREInterface12();

    [DllImport("USER32.dll", EntryPoint="ReleaseDC", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int ReleaseDC(HWND__* p0, HDC__* p1);

    [DllImport("MaxNative", EntryPoint="?AdGetThemePtr@@YAPEAUAdColorTheme@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern AdColorTheme* AdGetThemePtr();

    [DllImport("MaxNative", EntryPoint="?AdRegisterEventListener@@YAXPEAUAdColorTheme@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AdRegisterEventListener(AdColorTheme* p0);

    [DllImport("MaxNative", EntryPoint="?AdUnRegisterEventListener@@YAXPEAUAdColorTheme@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AdUnRegisterEventListener(AdColorTheme* p0);

    [DllImport("MaxNative", EntryPoint="?GetIconManSmallImageList@@YAPEAU_IMAGELIST@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern _IMAGELIST* GetIconManSmallImageList();

    /// <summary>
    /// Returns the pixel's color as a 32-bit value, or CLR_INVALID when the point lies outside the
    /// clipping region.
    /// </summary>
    [DllImport("GDI32.dll", EntryPoint="GetPixel", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern uint GetPixel(HDC__* p0, int p1, int p2);

    [DllImport("MSVCR.dll", EntryPoint="towlower", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern ushort towlower(ushort p0);

    /// <summary>
    /// Returns only a window attached to the calling thread's message queue, and null when that
    /// thread owns no focused window.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetFocus", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* GetFocus();

    /// <summary>
    /// p4 must point to a buffer of at least MAX_PATH (260) characters. The result is an HRESULT,
    /// where 0 means success.
    /// </summary>
    [DllImport("SHELL32.dll", EntryPoint="SHGetFolderPathW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int SHGetFolderPathW(HWND__* p0, int p1, void* p2,
    uint p3, char* p4);

    /// <summary>
    /// Same entry point as GetMaxInstallDir, under another name.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?GetMaxInstallDir@@YAPEA_WXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetMaxInstallPath();

    [DllImport("MaxNative", EntryPoint="?GetMaxDefaultLanguageCode@@YAPEA_WXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetMaxDefaultLanguageCode();

    /// <summary>
    /// SetUiCultureToDefaultLanguage builds a culture from this numeric language id.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?GetMaxDefaultLanguageID@@YAGXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern ushort GetMaxDefaultLanguageID();

    [DllImport("MaxNative", EntryPoint="?c_str@Path@Util@MaxSDK@@QEBAPEBGXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetPathString(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", EntryPoint="??4ConfigManager@@QEAAAEAV0@AEBV0@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern ConfigManager* ConstructConfigManager(ConfigManager* p0, char* p1,
    char* p2, uint p3);

    [DllImport("MaxNative", EntryPoint="?RemoveUserSettings@ConfigManager@@QEAAXXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void RemoveUserSettings(ConfigManager* p0);

    [DllImport("MaxNative", EntryPoint="?RemoveSetting@ConfigManager@@QEAAHPEA_WW4CfgType@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int RemoveSetting(ConfigManager* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="?SetDefault_WithFallBack@ConfigManager@@QEAAHPEA_W0W4Cfg_Default_Type@@W4CfgType@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int SetDefaultWithFallBack(ConfigManager* p0, char* p1, char* p2,
    int p3, CfgType p4);

    [DllImport("MaxNative", EntryPoint="?getApiRes@@YAPEA_WXZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern char* GetApiResource();

    [DllImport("MaxNative", EntryPoint="?GetInstance@IAppInternal@@SAPEAV1@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IAppInternal* GetIAppInternal();

    [DllImport("MSVCP.dll", EntryPoint="?empty@?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@std@@QEBA_NXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsWStrEmpty(WStr* p0);

    [DllImport("MaxNative", EntryPoint="SplitFilename", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void SplitFilename(WStr* p0, WStr* p1, WStr* p2,
    WStr* p3);

    [DllImport("MaxNative", EntryPoint="??0MutexObject@Util@MaxSDK@@QEAA@PEB_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.MutexObject* ConstructMutexObject(MaxSDK.Util.MutexObject* p0,
    char* p1);

    [DllImport("MaxNative", EntryPoint="??1MutexObject@Util@MaxSDK@@QEAA@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyMutexObject(MaxSDK.Util.MutexObject* p0);

    [DllImport("MaxNative", EntryPoint="??0AutoMutex@Util@MaxSDK@@QEAA@AEAVMutexObject@12@IAEA_N@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.AutoMutex* ConstructAutoMutex(MaxSDK.Util.AutoMutex* p0,
    MaxSDK.Util.MutexObject* p1, uint p2);

    [DllImport("MaxNative", EntryPoint="??1AutoMutex@Util@MaxSDK@@QEAA@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyAutoMutex(MaxSDK.Util.AutoMutex* p0);

    [DllImport("MaxNative", EntryPoint="?BmmAppendSlash@@YAXPEAVWStr@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AppendSlash(WStr* p0);

    [DllImport("MaxNative", EntryPoint="?GetExchangeStorePackageManager@@YAPEAVIExchangeStorePackageManager@@XZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern IExchangeStorePackageManager*
    GetExchangeStorePackageManager();

    [DllImport("MaxNative", EntryPoint="?BMMAppendSlash@@YAXPEAVWStr@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void BMMAppendSlash(WStr* p0);

    [DllImport("MaxNative", EntryPoint="?GetWindowsMenuLevel@ActionItem@@QEAAHXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int GetWindowsMenuLevel(ActionItem* p0);

    [DllImport("MSVCP.dll", EntryPoint="??$?9U?$char_traits@_W@std@@V?$allocator@_W@0@@std@@YA?AV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2@@0@PEB_WAEBV10@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern MaxSDK.Util.Path*
    ConstructPath(MaxSDK.Util.Path* p0, MaxSDK.Util.Path* p1);

    /// <summary>
    /// OnUndoDropDownOpening calls this with indexes 0, 1, 2 and so on, and stops at the first null
    /// result.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?RecentFile@UndoManager@@AEAAPEA_WH@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetUndoEntry(UndoManager* p0, int p1);

    /// <summary>
    /// OnRedoDropDownOpening walks the entries from index 0 upward in the same way, stopping at the
    /// first null.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?RecordingFile@UndoManager@@AEAAPEA_WH@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetRedoEntry(UndoManager* p0, int p1);

    /// <summary>
    /// The drop-down handlers pass an entry from GetUndoEntry or GetRedoEntry together with 20883
    /// or 20884, and wrap the returned text in a list item.
    /// </summary>
    [DllImport("MaxNative", EntryPoint="?GetTitle@UndoManager@@QEAAPEA_WHPEA_WH@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* GetUndoTitle(UndoManager* p0, char* p1, int p2);

    /// <summary>
    /// p3 is the buffer size in characters. When it is 0, p2 is treated as a pointer slot that
    /// receives a read-only pointer to the resource text itself. Returns the number of characters,
    /// with 0 meaning not found.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="LoadStringW", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int LoadStringW(HINSTANCE__* p0, uint p1,
    char* p2, int p3);

    /// <summary>
    /// Returns null on success, or the handle that was passed in when the release fails.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="LocalFree", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void* LocalFree(void* p0);

    [DllImport("MaxNative", EntryPoint="??1Bitmap@@UEAA@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyBitmap(Bitmap* p0);

    [DllImport("MSVCP.dll", EntryPoint="?_Capacity@?$_String_alloc@U?$_String_base_types@_WV?$allocator@_W@std@@@std@@@std@@QEBA_KXZ",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern ushort GetBitmapInfo(Bitmap* p0, BitmapInfo* p1);

    [DllImport("MaxNative", EntryPoint="?GetBI@Bitmap@@UEAAGAEAVBitmapInfo@@H@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern ushort GetBitmapInfoAt(Bitmap* p0, BitmapInfo* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetSaveAsFileIsFileSave();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetCacheThumbnailFromVpt();

    [DllImport("MaxNative", EntryPoint="?load@BitmapInfo@@QEAAPEAV1@PEA_W@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern BitmapInfo* LoadBitmapInfo(BitmapInfo* p0, char* p1);

    [DllImport("MaxNative", EntryPoint="??1BitmapInfo@@UEAA@XZ", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyBitmapInfo(BitmapInfo* p0);

    [DllImport("MaxNative", EntryPoint="?GetThumbnail@BitmapInfo@@UEAAPEAUtagBITMAPINFO@@PEAPEAVBitmap@@@Z",
    SetLastError=true, CallingConvention=CallingConvention.Cdecl),
    MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern tagBITMAPINFO* GetThumbnail(Bitmap** p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetSavingSaveAsFile();

    [DllImport("USER32.dll", EntryPoint="DestroyWindow", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int DestroyWindow(HWND__* p0);

    /// <summary>
    /// Unlike GetClientRect, the rectangle comes back in screen coordinates and includes the frame.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetWindowRect", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// With the flag that asks for the command to be returned, the result is the chosen command id
    /// and no menu message is sent; p4 must be 0 and p6 is not used.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="TrackPopupMenu", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int TrackPopupMenu(HMENU__* p0, uint p1, int p2,
    int p3, int p4, HWND__* p5, tagRECT* p6);

    /// <summary>
    /// Returns null when the item at position p1 does not open a submenu.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetSubMenu", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern HMENU__* GetSubMenu(HMENU__* p0, int p1);

    /// <summary>
    /// Writes the cursor position in screen coordinates.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint="GetCursorPos", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int GetCursorPos(tagPOINT* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    [DllImport("MSVCR.dll", EntryPoint="_amsg_exit", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Runs the C runtime's cleanup without ending the process; UninitializeDefaultDomain calls it
    /// before marking native start-up as uninitialized again.
    /// </summary>
    [DllImport("MSVCR.dll", EntryPoint="_cexit", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("MSVCR.dll", EntryPoint="_FrameUnwindFilter", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR.dll", EntryPoint="terminate", SetLastError=true,
    CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged),
    SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Resolves the resource manager twice, once for the instance and once for the lookup, and
    /// copies the returned characters up to the terminating null. A null pointer from the lookup
    /// yields an empty string, because the char* string constructor returns String.Empty for null.
    /// </summary>
    internal static string  LoadResourceString(int resourceId)
    {
        return new string(GetResourceStringPtr(getResMgr(), resourceId, GetResourceAppInstance(getResMgr())));
    }

    internal static object  LoadXamlFile(string aFilePath)
    {
        // Returns null without showing anything when the path is null, empty or names no existing
        // file.
        if (!System.String.IsNullOrEmpty(aFilePath) &&
        System.IO.File.Exists(aFilePath))
        {
            object loadedXaml = null;
            // The using block disposes the reader, closing the file, even when loading fails and a
            // catch block runs.
            using (System.Xml.XmlTextReader xmlTextReader = new
            System.Xml.XmlTextReader(aFilePath))
                {
                    // A document that contains a DTD makes reading fail, and that failure lands in
                    // one of the two catch blocks below, so the caller receives null after a
                    // message box.
                    xmlTextReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    try
                    {
                        // On success the root object of the markup is returned; on any failure
                        // loadedXaml keeps its null value.
                        loadedXaml = System.Windows.Markup.XamlReader.Load(xmlTextReader);
                    }
                    catch (System.Windows.Markup.XamlParseException xamlException)
                    {
                        // Resource string 180 is used as a format string whose {0} receives the
                        // parser's message, and 181 is the caption. This catch has to stay before
                        // the general one, because C# rejects a catch for a derived type placed
                        // after a catch for its base.
                        System.Windows.MessageBox.Show(string.Format(
                            LoadResourceString(180),
                            xamlException.Message),
                            LoadResourceString(181),
                            System.Windows.MessageBoxButton.OK,
                            System.Windows.MessageBoxImage.Error);
                    }
                    catch (System.Exception exception)
                    {
                        // Every other exception type is reported the same way, using resource
                        // strings 182 and 183.
                        System.Windows.MessageBox.Show(
                            string.Format(
                                LoadResourceString(182),
                                exception.Message),
                                LoadResourceString(183),
                                System.Windows.MessageBoxButton.OK,
                                System.Windows.MessageBoxImage.Error);
                    }
                }
            return loadedXaml;
        }
        
        return null;
    }

    /// <summary>
    /// Configures the application menu through global ComponentManager state, so the result applies
    /// to the whole process regardless of the builder passed in.
    /// </summary>
    internal static void  ConfigureApplicationMenu(MaxApp.ApplicationMenuBuilder* d)
    {
        // Disable document list
        Autodesk.Windows.ComponentManager.ApplicationMenu.OpenDocumentsButton.IsVisible =
        false;
        // default(DocumentListType) is the enum's zero value.
        Autodesk.Windows.ComponentManager.ApplicationMenu.DocumentListType =
        default(Autodesk.Windows.DocumentListType);
        Autodesk.Windows.ComponentManager.ApplicationMenu.RecentDocumentsButton.IsVisible =
        false;
        Autodesk.Windows.ComponentManager.ApplicationMenu.IsDocumentGroupByButtonVisible =
        false;
        Autodesk.Windows.ComponentManager.ApplicationMenu.DocumentGroupBy =
        Autodesk.Windows.DocumentGroupBy.ByDate;
    }

    /// <summary>
    /// Reads the managed list held by the native recent list and stores it as the target of the
    /// handle at the start of the menu builder. Both structs must already have had their handles
    /// allocated; a zero slot makes the GCHandle conversion throw InvalidOperationException.
    /// </summary>
    internal static void  SetRecentDocumentList(MaxApp.ApplicationMenuBuilder* d,
    MaxApp.ApplicationRecentDocumentList* list)
    {
        var recentDocumentList = GetRecentDocumentList(list);
        SetRecentDocumentListTarget((ab*)d, recentDocumentList);
    }

    /// <summary>
    /// Releases the GCHandle stored in the first eight bytes of d and then writes 0 there. After
    /// that, any Get, Set or Free on the same slot throws InvalidOperationException instead of
    /// reaching a released handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void  FreeRecentDocumentListHandle(ab* d)
    {
        System.IntPtr pvRecentDocumentList = (System.IntPtr)(*(long*)d);
        var recentDocumentList =
        (System.Runtime.InteropServices.GCHandle)pvRecentDocumentList;
        recentDocumentList.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Replaces the target of the existing handle without allocating a new one, so the slot value
    /// stays the same; passing null drops the reference and lets the list be collected.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static ab* SetRecentDocumentListTarget(ab* d, MaxApp.RecentDocumentList t)
    {
        System.IntPtr pvRecentDocumentList = (System.IntPtr)(*(long*)d);
        var recentDocumentList =
        (System.Runtime.InteropServices.GCHandle)pvRecentDocumentList;
        recentDocumentList.Target = t;
        return d;
    }

    /// <summary>
    /// Returns null when no target has been set since the handle was allocated, and throws
    /// InvalidCastException when the target is some other type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static MaxApp.RecentDocumentList GetRecentDocumentListTarget(ab* d)
    {
        System.IntPtr pvRecentDocumentList = (System.IntPtr)(*(long*)d);
        var recentDocumentList =
        (System.Runtime.InteropServices.GCHandle)pvRecentDocumentList;
        return (MaxApp.RecentDocumentList)recentDocumentList.Target;
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a normal handle with no target yet. Its value goes into the
    /// first eight bytes of d so that the later Set, Get and Free calls can find it, and each
    /// allocation must be matched by one FreeImageSourceHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ac* AllocImageSourceHandle(ac* d)
    {
        System.IntPtr pvImageSource =
        (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)d = (long)pvImageSource;
        return d;
    }

    /// <summary>
    /// Same release pattern as FreeRecentDocumentListHandle: the handle is freed and the slot is
    /// zeroed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeImageSourceHandle(ac* d)
    {
        System.IntPtr pvImageSource = (System.IntPtr)(*(long*)d);
        var imageSource =
        (System.Runtime.InteropServices.GCHandle)pvImageSource;
        imageSource.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Keeps the image source alive for as long as the handle exists, because a normal GCHandle is
    /// a strong root for the collector.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static ac* SetImageSourceTarget(ac* d, System.Windows.Media.ImageSource t)
    {
        System.IntPtr pvImageSource = (System.IntPtr)(*(long*)d);
        var imageSource =
        (System.Runtime.InteropServices.GCHandle)pvImageSource;
        imageSource.Target = t;
        return d;
    }

    /// <summary>
    /// Returns null while no target has been set.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Windows.Media.ImageSource GetImageSourceTarget(ac* d)
    {
        System.IntPtr pvImageSource = (System.IntPtr)(*(long*)d);
        var imageSource =
        (System.Runtime.InteropServices.GCHandle)pvImageSource;
        return (System.Windows.Media.ImageSource)imageSource.Target;
    }

    /// <summary>
    /// Same free-and-zero pattern, applied to the slot of an ad struct.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeManagedHandle(ad* d)
    {
        System.IntPtr pvManaged = (System.IntPtr)(*(long*)d);
        var managed =
        (System.Runtime.InteropServices.GCHandle)pvManaged;
        managed.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Reads the limit from the managed list behind the handle at the start of d.
    /// </summary>
    internal static int GetRecentDocumentMaximumCount(MaxApp.ApplicationRecentDocumentList* d)
    {
        return GetRecentDocumentListObject((ab*)d).MaximumCount;
    }

    /// <summary>
    /// Writes the limit straight to the managed list; nothing is copied back into native memory.
    /// </summary>
    internal static void SetRecentDocumentMaximumCount(MaxApp.ApplicationRecentDocumentList* d, int
    count)
    {
        GetRecentDocumentListObject((ab*)d).MaximumCount = count;
    }

    internal static int GetRecentDocumentCount(MaxApp.ApplicationRecentDocumentList* d)
    {
        return GetRecentDocumentListObject((ab*)d).Count;
    }

    /// <summary>
    /// Reinterprets d as a WStr and destroys it, so d must start with a live WStr.
    /// </summary>
    internal static void DestroyServicesString(ManagedServices.bm* d)
    {
        DestroyWStr((WStr*)d);
    }

    /// <summary>
    /// Treats the recent list's first eight bytes as the handle slot and returns its target;
    /// GetRecentDocumentListObject below yields the same result.
    /// </summary>
    internal static MaxApp.RecentDocumentList GetRecentDocumentList(MaxApp
    .ApplicationRecentDocumentList* d)
    {
        return GetRecentDocumentListTarget((ab*)d);
    }

    /// <summary>
    /// Pairs with FreeRecentDocumentListHandle; SetRecentDocumentListTarget and the readers above
    /// all require this call to have run first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ab* AllocRecentDocumentListHandle(ab* d)
    {
        System.IntPtr pvRecentDocumentList =
        (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)d = (long)pvRecentDocumentList;
        return d;
    }

    [System.Security.SecuritySafeCritical]
    internal static MaxApp.RecentDocumentList GetRecentDocumentListObject(ab* d)
    {
        System.IntPtr pvRecentDocumentList = (System.IntPtr)(*(long*)d);
        var recentDocumentList =
        (System.Runtime.InteropServices.GCHandle)pvRecentDocumentList;
        return (MaxApp.RecentDocumentList)recentDocumentList.Target;
    }

    /// <summary>
    /// Ignores d and returns the same icon as GetAppIcon, as GetStartupTemplateIcon does.
    /// </summary>
    internal static HICON__* GetWelcomeScreenIcon(WelcomeScreenAPI* d)
    {
        return GetAppIcon();
    }

    internal static void WelcomeScreenShowScriptWindows(WelcomeScreenAPI* d)
    {
        init_MAXScript_show_windows();
    }

    /// <summary>
    /// Runs only the WStr destructor on the document; DeleteDocument adds the optional release of
    /// its memory.
    /// </summary>
    internal static void DestroyDocument(WelcomeScreen.IWelcomeScreenAPI.Document* d)
    {
        DestroyWStr((WStr*)d);
    }

    internal static void ReleaseWelcomeScreen(WelcomeScreenAPI* d)
    {
        ReleaseWelcomeScreenApi((WelcomeScreen.IWelcomeScreenAPI*)d);
    }

    /// <summary>
    /// Runs the command with a null parameter and reports success without checking the outcome.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ExecuteWorkspaceManagerCommand(StartupTemplateCallbacks* d)
    {
        MaxWpfContent.WorkspaceManagerCommand
        .GetInstanceOfAction().Execute(null);
        return true;
    }

    internal static HICON__* GetStartupTemplateIcon(StartupTemplateCallbacks*
    d)
    {
        return GetAppIcon();
    }

    internal static void ReleaseStartupTemplateCallbacks(StartupTemplateCallbacks* d)
    {
        DestroyStartupTemplateCallbacks((StartupTemplate.Callbacks*)d);
    }

    /// <summary>
    /// PRODUCT_MAX and PRODUCT_DESIGN share one set of resource ids and PRODUCT_VIZ has its own;
    /// any other product id leaves the switch without calling aav or aaw.
    /// </summary>
    internal static void LoadProductArt(AppUI* d)
    {
        switch (GetCurrentProductID())
        {
            case UtilityInterface.EProductID.PRODUCT_MAX:
            case UtilityInterface.EProductID.PRODUCT_DESIGN:
                aav(d, 578, 575, 577);
                aaw(d, 581, 579, 580);
                break;
            case UtilityInterface.EProductID.PRODUCT_VIZ:
                aav(d, 584, 582, 583);
                aaw(d, 587, 585, 586);
                break;
        }
    }

    internal static void DispatchApplicationMessage(MaxSDK.ApplicationServices.IApplicationUI* d,
    tagMSG* msg)
    {
        TranslateAndDispatchJaguarMessage(msg);
    }

    /// <summary>
    /// Checks virtual keys 1, 2, 4, 5 and 6, the left, right and middle mouse buttons and the two
    /// extra buttons. A negative result from GetAsyncKeyState means the button is down now, and ||
    /// stops at the first pressed button, so later buttons are not queried.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMouseButtonDown()
    {
        return ToBool(GetAsyncKeyState(0x1) < 0 ? 1 : 0) ||
        ToBool(GetAsyncKeyState(2) < 0 ? 1 : 0) || ToBool(GetAsyncKeyState(4) < 0 ? 1 : 0)
        || ToBool(GetAsyncKeyState(5) < 0 ? 1 : 0) || ToBool(GetAsyncKeyState(6) < 0 ? 1 :
        0);
    }

    /// <summary>
    /// Maps a command id to an index using two offsets split at 63447. For example, 250 gives 250 -
    /// 203 = 47, 63446 gives 63243, 63447 gives 63447 - 63438 = 9, and 63450 gives 12.
    /// </summary>
    internal static int GetCommandIndex(AppUI* d, int commandId)
    {
        if (commandId < 63447)
        {
            return commandId - 203;
        }
        return commandId - 63438;
    }

    internal static void ShowSplash(AppUI* d)
    {
        ShowSplashScreen();
    }

    internal static void HideSplash(AppUI* d)
    {
        HideSplashScreen(0);
    }

    /// <summary>
    /// Passes 0 as the second argument, whereas ShowSplashMessageWithFlag passes 1 with the same
    /// text.
    /// </summary>
    internal static void ShowSplashMessage(AppUI* d, char* msg)
    {
        DisplaySplashMessage(msg, 0);
    }

    internal static void ShowSplashMessageWithFlag(AppUI* d, char* msg)
    {
        DisplaySplashMessage(msg, 1);
    }

    internal static void* DeleteApplicationRecentDocumentList(MaxApp.ApplicationRecentDocumentList* d,
    uint flags)
    {
        FreeRecentDocumentListHandle((ab*)d);
        // Bit 0 of flags selects whether memory is also freed. When it is clear, only the contained
        // state is torn down.
        if ((flags & 1) != 0)
        {
            delete(d);
        }
        
        return d;
    }

    /// <summary>
    /// Same teardown as DeleteApplicationRecentDocumentList, except that the contents are torn down
    /// with DestroyInfoCenterHost, which does nothing here.
    /// </summary>
    internal static void* DeleteInfoCenterHost(InfoCenterHostImp* d, uint flags)
    {
        DestroyInfoCenterHost(d);
        if ((flags & 1) != 0)
        {
            delete(d);
        }
        
        return d;
    }

    /// <summary>
    /// Runs the native Manager destructor, then releases the memory only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static void* DeleteWelcomeScreenManager(WelcomeScreen.Manager* d, uint flags)
    {
        DestroyWelcomeScreenManager(d);
        if ((flags & 1) != 0)
        {
            delete(d);
        }
        
        return d;
    }

    /// <summary>
    /// Runs acg on the builder, then releases the memory only when bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteApplicationMenuBuilder(MaxApp.ApplicationMenuBuilder* d, uint flags)
    {
        acg(d);
        if ((flags & 1) != 0)
        {
            delete(d);
        }
        
        return d;
    }

    /// <summary>
    /// Destroys the WStr at the start of the document; d is returned in either case, as in the
    /// other Delete helpers.
    /// </summary>
    internal static void* DeleteDocument(WelcomeScreen.IWelcomeScreenAPI.Document* d,
    uint flags)
    {
        DestroyWStr((WStr*)d);
        if ((flags & 1) != 0)
        {
            delete(d);
        }
        
        return d;
    }

    internal static void DestroyActionItemMap(stdext.dm* d)
    {
        DestroyActionItemTree((std.dr*)d);
    }

    /// <summary>
    /// acv runs on every call, before rl is read, which is why InitializeQuickAccessToolBar's
    /// repeated calls each run it again.
    /// </summary>
    internal static HostApplicationServicesImp* GetHostApplicationServices()
    {
        acv();
        return rl;
    }

    /// <summary>
    /// Tool tip settings are applied only when acz returns false. SoftwareOnly render mode turns
    /// off hardware-accelerated WPF rendering for the whole process, not just for the ribbon.
    /// </summary>
    internal static void InitializeRibbonSettings()
    {
        if (!acz())
        {
            InitializeToolTipSettings();
        }
        
        Autodesk.Windows.ComponentManager.IsHorizontalTitleInVerticalOrientation =
        false;
        System.Windows.Media.RenderOptions.ProcessRenderMode =
        System.Windows.Interop.RenderMode.SoftwareOnly;
    }

    /// <summary>
    /// Both delays are in milliseconds: the first tool tip opens after 500 ms and the extended
    /// content after 1000 ms.
    /// </summary>
    internal static void InitializeToolTipSettings()
    {
        Autodesk.Windows.ComponentManager.ToolTipSettings.IsHelpEnabled = true;
        Autodesk.Windows.ComponentManager.ToolTipSettings
        .ProgressiveDisplayDelay = 1000;
        Autodesk.Windows.ComponentManager.ToolTipSettings.InitialShowDelay = 500;
        Autodesk.Windows.ComponentManager.ToolTipSettings
        .IsVideoToolClipAutoPlayEnabled = true;
    }

    /// <summary>
    /// Throws InvalidCastException if the toolbar is not a ToolBarSource, and
    /// NullReferenceException if there is no toolbar.
    /// </summary>
    internal static int GetQuickAccessToolBarItemCount(HostApplicationServicesImp* d)
    {
        return ((Autodesk.Windows.ToolBars.ToolBarSource)
        Autodesk.Windows.ComponentManager.QuickAccessToolBar).Items.Count;
    }

    /// <summary>
    /// Returns null when the stored window handle is IntPtr.Zero.
    /// </summary>
    internal static HWND__* GetApplicationWindow(HostApplicationServicesImp* d)
    {
        var hwnd = Autodesk.Windows.ComponentManager.ApplicationWindow;
        return (HWND__*)hwnd.ToPointer();
    }

    internal static void SetApplicationWindow(HostApplicationServicesImp* d, HWND__* hWnd)
    {
        var hwndVal = new System.IntPtr(hWnd);
        Autodesk.Windows.ComponentManager.ApplicationWindow = hwndVal;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreKeyTipsVisible(HostApplicationServicesImp* d)
    {
        return Autodesk.Windows.ComponentManager.AreKeyTipsVisible;
    }

    /// <summary>
    /// Does nothing when no application menu exists.
    /// </summary>
    internal static void OpenApplicationMenu(HostApplicationServicesImp* d)
    {
        if (Autodesk.Windows.ComponentManager.ApplicationMenu != null)
        {
            Autodesk.Windows.ComponentManager.ApplicationMenu.IsOpen = true;
        }
    }

    /// <summary>
    /// Requests a redraw only when a ribbon exists; with no ribbon the call is a no-op.
    /// </summary>
    internal static void InvalidateRibbon(HostApplicationServicesImp* d)
    {
        System.Windows.FrameworkElement ribbon = Autodesk.Windows.ComponentManager.Ribbon;
        if (ribbon != null)
        {
            ribbon.InvalidateVisual();
        }
    }

    internal static void UpdateHost(HostApplicationServicesImp* d)
    {
        acy();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMenuBarVisible(HostApplicationServicesImp* d)
    {
        return Autodesk.Windows.ComponentManager.QuickAccessToolBar.IsMenuBarVisible;
    }

    internal static void SetMenuBarVisible(HostApplicationServicesImp* d, [MarshalAs
    (UnmanagedType.U1)] bool visible)
    {
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.IsMenuBarVisible =
        visible;
    }

    /// <summary>
    /// The as-cast yields null for any ribbon of another type, so the result is false both when
    /// there is no ribbon and when it is not a MaxRibbonControl.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMainToolTipOpen(HostApplicationServicesImp* d)
    {
        var ribbon = Autodesk.Windows.ComponentManager.Ribbon as
        WPFCustomControls.MaxRibbonControl;
        return ribbon != null && ribbon.IsMainToolTipOpen;
    }

    /// <summary>
    /// Starts an empty handle in the first eight bytes of d for a BitmapImage; pairs with
    /// FreeBitmapImageHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static dt* AllocBitmapImageHandle(dt* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)System.Runtime.InteropServices
        .GCHandle.Alloc(null);
        *(long*)d = (long)pvActionItem;
        return d;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeBitmapImageHandle(dt* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        actionItem.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Overwrites the target while keeping the same handle, so the slot value does not change.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static dt* SetBitmapImageTarget(dt* d,
    System.Windows.Media.Imaging.BitmapImage t)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        actionItem.Target = t;
        return d;
    }

    [System.Security.SecuritySafeCritical]
    internal static System.Windows.Media.Imaging.BitmapImage GetBitmapImageTarget
    (dt* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        return (System.Windows.Media.Imaging.BitmapImage)actionItem.Target;
    }

    /// <summary>
    /// Reads exactly as GetBitmapImageTarget does.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Windows.Media.Imaging.BitmapImage GetBitmapImageTargetConst
    (dt* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        return (System.Windows.Media.Imaging.BitmapImage)actionItem.Target;
    }

    /// <summary>
    /// Allocates an empty handle for a RibbonItem; the overload below instead copies an existing
    /// one.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static dq* InitializeRibbonItemHandle(dq* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)System.Runtime.InteropServices
        .GCHandle.Alloc(null);
        *(long*)d = (long)pvActionItem;
        return d;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeRibbonItemHandle(dq* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        actionItem.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Sets or replaces the ribbon item kept alive by the handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static dq* SetRibbonItemTarget(dq*
    d, Autodesk.Windows.RibbonItem t)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        actionItem.Target = t;
        return d;
    }

    [System.Security.SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonItem GetRibbonItemTarget
    (dq* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        return (Autodesk.Windows.RibbonItem)actionItem.Target;
    }

    /// <summary>
    /// Reads exactly as GetRibbonItemTarget does.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonItem GetRibbonItemTargetConst
    (dq* d)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)d);
        var actionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        return (Autodesk.Windows.RibbonItem)actionItem.Target;
    }

    /// <summary>
    /// Allocates a second, independent handle with the same target as r instead of copying r's slot
    /// value, so d and r each own a handle and both must be freed separately. Freeing one leaves
    /// the other's target reachable.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static dq* InitializeRibbonItemHandle(dq* d, dq* r)
    {
        System.IntPtr pvActionItem = (System.IntPtr)(*(long*)r);
        var rvActionItem =
        (System.Runtime.InteropServices.GCHandle)pvActionItem;
        System.IntPtr pvActionItemCopy = (System.IntPtr)System.Runtime
        .InteropServices.GCHandle.Alloc(rvActionItem.Target);
        *(long*)d = (long)pvActionItemCopy;
        return d;
    }

    /// <summary>
    /// Fills the two placeholders of the fixed template: {0} with resource string 63404 and {1}
    /// with the default language code, and writes the result into the event arguments.
    /// </summary>
    internal static void OnRequestExchangeButtonUrl(object sender,
    Autodesk.Internal.InfoCenter.RequestExchangeButtonUrlEventArgs args)
    {
        var urlBase =
        "http://apps.exchange.example/apps/v1/homepage?productline={0}&language={1}";
        string url = new string(GetString(63404));
        string languageId = new string(GetMaxDefaultLanguageCode());
        args.FullUrl = string.Format(urlBase, url, languageId);
    }

    internal static void DestroyInfoCenterHost(InfoCenterHostImp* d)
    {
    }

    /// <summary>
    /// Returns null when no info center host exists.
    /// </summary>
    internal static HWND__* GetInfoCenterWindow(InfoCenterHostImp* d)
    {
        if (Autodesk.Windows.ComponentManager.InfoCenterToolBarHost != null)
        {
            System.IntPtr hwnd =
            Autodesk.Windows.ComponentManager.InfoCenterToolBarHost.Handle;
            return (HWND__*)hwnd.ToPointer();
        }
        return null;
    }

    /// <summary>
    /// Compares window handles exactly, so focus on a child of the host counts as not focused. When
    /// there is no host and the thread has no focused window, both values are null and the result
    /// is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InfoCenterHasFocus(InfoCenterHostImp* d)
    {
        HWND__* activeWindow = GetFocus();
        HWND__* infoCenterHwnd = GetInfoCenterWindow(d);
        return activeWindow == infoCenterHwnd;
    }

    /// <summary>
    /// Gets 24 bytes and constructs the loader in place through aff. If aff throws, constructed is
    /// still false and the finally block releases the bytes before the exception propagates. A null
    /// allocation skips construction and returns null.
    /// </summary>
    internal static MaxApp.IManagedAssemblyLoader* CreateManagedAssemblyLoader()
    {
        MaxApp.ManagedAssemblyLoader* d = (MaxApp.ManagedAssemblyLoader*)@new(24);
        bool constructed = false;
        MaxApp.ManagedAssemblyLoader* loader;
        try
        {
            if (d != null)
            {
                loader = aff(d);
            }
            else
            {
                loader = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(d);
            }
        }
        return (MaxApp.IManagedAssemblyLoader*)loader;
    }

    /// <summary>
    /// Frees the loader's handle and zeroes its slot, following the same free pattern as the other
    /// handle slots.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeLoaderHandle(ec* d)
    {
        System.IntPtr pvManagedLoader = (System.IntPtr)(*(long*)d);
        var managedLoader =
        (System.Runtime.InteropServices.GCHandle)pvManagedLoader;
        managedLoader.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Replaces the managed loader kept alive by the handle at the start of d.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static ec* SetLoaderTarget(ec* d, AssemblyLoader.Loader t)
    {
        System.IntPtr pvManagedLoader = (System.IntPtr)(*(long*)d);
        var managedLoader =
        (System.Runtime.InteropServices.GCHandle)pvManagedLoader;
        managedLoader.Target = t;
        return d;
    }

    [System.Security.SecuritySafeCritical]
    internal static AssemblyLoader.Loader GetLoaderTarget(ec* d)
    {
        System.IntPtr pvManagedLoader = (System.IntPtr)(*(long*)d);
        var managedLoader =
        (System.Runtime.InteropServices.GCHandle)pvManagedLoader;
        return (AssemblyLoader.Loader)managedLoader.Target;
    }

    /// <summary>
    /// Reads exactly as GetLoaderTarget does.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static AssemblyLoader.Loader GetLoaderTargetConst(ec* d)
    {
        System.IntPtr pvManagedLoader = (System.IntPtr)(*(long*)d);
        var managedLoader =
        (System.Runtime.InteropServices.GCHandle)pvManagedLoader;
        return (AssemblyLoader.Loader)managedLoader.Target;
    }

    /// <summary>
    /// Applies only to the calling thread. The numeric id is treated as a culture identifier, and
    /// an id that .NET does not recognize throws CultureNotFoundException.
    /// </summary>
    internal static void  SetUiCultureToDefaultLanguage()
    {
        System.Threading.Thread.CurrentThread.CurrentUICulture = new
        System.Globalization.CultureInfo(GetMaxDefaultLanguageID());
    }

    /// <summary>
    /// Clearing ItemsSource on close makes each opening build its list afresh from the current undo
    /// history.
    /// </summary>
    internal static void  OnUndoDropDownClosed(object sender, System.EventArgs __unnamed001)
    {
        var toolBarHistoryButton =
        (Autodesk.Windows.ToolBars.ToolBarHistoryButton)sender;
        if (toolBarHistoryButton != null)
        {
            toolBarHistoryButton.ItemsSource = null;
        }
    }

    internal static void  OnUndoDropDownOpening(object sender, System.EventArgs __unnamed001)
    {
        // A sender of any other type makes the cast throw InvalidCastException; the null check
        // below covers only a null sender.
        var toolBarHistoryButton =
        (Autodesk.Windows.ToolBars.ToolBarHistoryButton)sender;
        if (toolBarHistoryButton != null)
        {
            var dropDownCommands = new System.Collections.ObjectModel
            .ObservableCollection<object>();
            int actionIndex = 0;
            // Index 0 is checked first so that an empty history leaves the list empty. For
            // example, with entries at 0, 1 and 2 and null at 3, the loop adds three items and
            // stops.
            if (GetUndoEntry(getUndoMgr(), 0) != null)
            {
                do
                {
                    dropDownCommands.Add(new
                    QATCommands.DropDownCommandItem(new string(GetUndoTitle(getUndoMgr(), GetUndoEntry(getUndoMgr(), actionIndex),
                    20883))));
                    actionIndex++;
                }
                while (GetUndoEntry(getUndoMgr(), actionIndex) != null);
            }
            
            toolBarHistoryButton.ItemsSource = dropDownCommands;
        }
    }

    internal static void  OnRedoDropDownClosed(object sender, System.EventArgs __unnamed001)
    {
        var toolBarHistoryButton =
        (Autodesk.Windows.ToolBars.ToolBarHistoryButton)sender;
        if (toolBarHistoryButton != null)
        {
            toolBarHistoryButton.ItemsSource = null;
        }
    }

    /// <summary>
    /// Mirrors OnUndoDropDownOpening, walking GetRedoEntry and passing 20884 to GetUndoTitle.
    /// </summary>
    internal static void  OnRedoDropDownOpening(object sender, System.EventArgs __unnamed001)
    {
        var toolBarHistoryButton =
        (Autodesk.Windows.ToolBars.ToolBarHistoryButton)sender;
        if (toolBarHistoryButton != null)
        {
            var dropDownCommands = new System.Collections.ObjectModel
            .ObservableCollection<object>();
            int actionIndex = 0;
            if (GetRedoEntry(getUndoMgr(), 0) != null)
            {
                do
                {
                    dropDownCommands.Add(new
                    QATCommands.DropDownCommandItem(new string(GetUndoTitle(getUndoMgr(), GetRedoEntry(getUndoMgr(), actionIndex),
                    20884))));
                    actionIndex++;
                }
                while (GetRedoEntry(getUndoMgr(), actionIndex) != null);
            }
            
            toolBarHistoryButton.ItemsSource = dropDownCommands;
        }
    }

    /// <summary>
    /// Returns null for a null action item instead of building a command around it.
    /// </summary>
    internal static QATServices.QATActionItemCommand CreateActionItemCommand(ActionItem*
    pActionItem)
    {
        if (pActionItem != null)
        {
            return new QATServices.QATActionItemCommand(pActionItem);
        }
        return null;
    }

    /// <summary>
    /// The initial enabled state comes from CanExecute at setup time; after that the button follows
    /// its command handler. Each call adds the drop-down handlers again, so calling it twice on one
    /// button runs each handler twice per event.
    /// </summary>
    internal static void  InitializeUndoButton(Autodesk.Windows.ToolBars.ToolBarHistoryButton
    undoButton)
    {
        var undoCommandHandler = new
        QATCommands.UndoCommandHandler(undoButton);
        undoButton.CommandHandler = undoCommandHandler;
        undoButton.IsEnabled = undoCommandHandler.CanExecute(undoButton);
        undoButton.EnableUsingCommandHandler = true;
        undoButton.DropDownClosed += new System.EventHandler(OnUndoDropDownClosed);
        undoButton.DropDownOpening += new System.EventHandler(OnUndoDropDownOpening);
    }

    /// <summary>
    /// Same setup as InitializeUndoButton, using the redo handler and redo drop-down handlers.
    /// </summary>
    internal static void  InitializeRedoButton(Autodesk.Windows.ToolBars.ToolBarHistoryButton
    redoButton)
    {
        var redoCommandHandler = new QATCommands.RedoCommandHandler(redoButton);
        redoButton.CommandHandler = redoCommandHandler;
        redoButton.IsEnabled = redoCommandHandler.CanExecute(redoButton);
        redoButton.EnableUsingCommandHandler = true;
        redoButton.DropDownClosed += new System.EventHandler(OnRedoDropDownClosed);
        redoButton.DropDownOpening += new System.EventHandler(OnRedoDropDownOpening);
    }

    /// <summary>
    /// Subscribes afz to item changes before the standard commands are added, so afz sees each of
    /// the five additions. The numbers passed to adq are command ids paired with each standard
    /// command.
    /// </summary>
    internal static void InitializeQuickAccessToolBar()
    {
        acv();
        ((System.Collections.ObjectModel.ObservableCollection<Autodesk.Windows.RibbonItem>)
        ((Autodesk.Windows.ToolBars.ToolBarSource)Autodesk.Windows.ComponentManager.QuickAccessToolBar).Items)
        .CollectionChanged +=
        new System.Collections.Specialized
        .NotifyCollectionChangedEventHandler(afz);
        adq(GetHostApplicationServices(), Autodesk.Windows.ToolBars
        .QuickAccessStandardCommands.New, 40004, 0);
        adq(GetHostApplicationServices(), Autodesk.Windows.ToolBars
        .QuickAccessStandardCommands.Open, 40003, 0);
        adq(GetHostApplicationServices(), Autodesk.Windows.ToolBars
        .QuickAccessStandardCommands.Save, 40006, 0);
        // adq's result is cast to ToolBarHistoryButton. If it is not a history
        // button the cast throws. A null result stays null and is caught by the check below.
        Autodesk.Windows.ToolBars.ToolBarHistoryButton undoButton =
        (Autodesk.Windows.ToolBars.ToolBarHistoryButton)
        adq(GetHostApplicationServices(), Autodesk.Windows.ToolBars
        .QuickAccessStandardCommands.Undo, 40015, 0);
        // Cast the same way as the undo button above.
        Autodesk.Windows.ToolBars.ToolBarHistoryButton redoButton =
        (Autodesk.Windows.ToolBars.ToolBarHistoryButton)adq(
        GetHostApplicationServices(), Autodesk.Windows.ToolBars.QuickAccessStandardCommands
        .Redo, 40016, 0);
        // The tool tip receiver is attached only when the toolbar and both history buttons exist.
        // InvalidateRequerySuggested makes WPF ask every command again whether it can run.
        if (Autodesk.Windows.ComponentManager.QuickAccessToolBar != null && undoButton
        != null && redoButton != null)
        {
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            Autodesk.Windows.ComponentManager.ToolTipOpened += new System.EventHandler(
            new QATServices.TooltipOpenedEventReceiver().OnTooltipOpened);
        }
    }

    /// <summary>
    /// Reads the first eight bytes of the header as the window handle.
    /// </summary>
    internal static HWND__* GetHeaderWindow(StdViewWindowHeader* d)
    {
        return (HWND__*)*(long*)d;
    }

    /// <summary>
    /// Requires the handle to belong to a WPF HwndSource whose root visual is a FrameworkElement;
    /// otherwise a null reference throws. The height is truncated, so 23.7 becomes 23.
    /// </summary>
    internal static int GetHeaderHeight(StdViewWindowHeader* d)
    {
        System.IntPtr pvHwnd = (System.IntPtr)(*(long*)d);
        var hwndSource = System.Windows.Interop.HwndSource.FromHwnd(pvHwnd);
        var rootVisual = hwndSource.RootVisual as System.Windows.FrameworkElement;
        return (int)rootVisual.ActualHeight;
    }

    /// <summary>
    /// Throws NullReferenceException when the root visual is not a StdViewWindowGrip, since the
    /// as-cast yields null.
    /// </summary>
    internal static void SetHeaderActive(StdViewWindowHeader* d, [MarshalAs
    (UnmanagedType.U1)] bool active)
    {
        System.IntPtr pvHwnd = (System.IntPtr)(*(long*)d);
        var contentHost =
        System.Windows.Interop.HwndSource.FromHwnd(pvHwnd).RootVisual as
        CoreManagedUiControls.MaxControls.StdViewWindowGrip;
        contentHost.IsActive = active;
    }

    /// <summary>
    /// Returns null for a null handle, for a handle with no HwndSource, or for a root visual of
    /// another type.
    /// </summary>
    internal static CoreManagedUiControls.MaxControls.ViewportTabs
    .ViewExSingletonPlaceholderWnd GetPlaceholderWnd(HWND__* hwnd)
    {
        if (hwnd == null)
        {
            return null;
        }

        System.IntPtr p = new System.IntPtr(hwnd);
        System.Windows.Interop.HwndSource hs =
        System.Windows.Interop.HwndSource.FromHwnd(p);
        if (hs == null)
        {
            return null;
        }
        
        return hs.RootVisual as CoreManagedUiControls.MaxControls.ViewportTabs
        .ViewExSingletonPlaceholderWnd;
    }

    /// <summary>
    /// Returns true when __native_dllmain_reason is uint.MaxValue or any value other than 0 and 1;
    /// only 0 and 1 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeToInitialize()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Always throws, carrying both the exception that started the failure and the one raised while
    /// cleaning up.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception
    nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
        innerException, nestedException);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void RegisterModuleUninitializer(System.EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Ignores cookie and always returns 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static int DefaultDomainCallback(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this reads (aha() &amp;&amp; !xe) || (ahb() &amp;&amp;
    /// !xh &amp;&amp; __native_startup_state is __uninitialized).
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializationRequired()
    {
        return
        aha() && !xe ||
        ahb() && !xh && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetNativeInitFlag()
    {
        return xg;
    }

    internal static void ResetDomainInitialized()
    {
        domainInitialized = 0;
    }

    internal static void ResetDomainUnloaded()
    {
        domainUnloaded = 0;
    }

    internal static void ResetDefaultDomainFlag()
    {
        isDefaultDomainFlag = false;
    }

    internal static void ResetVtablesInitState()
    {
        initStateVtables = b.Progress.State.Uninitialized;
    }

    internal static void ResetNativeInitState()
    {
        initStateNative = b.Progress.State.Uninitialized;
    }

    internal static void ResetPerProcessInitState()
    {
        initStatePerProcess = b.Progress.State.Uninitialized;
    }

    internal static void ResetPerAppDomainInitState()
    {
        initStatePerAppDomain = b.Progress.State.Uninitialized;
    }

    /// <summary>
    /// Sets the failure message before calling ahe, so if ahe throws inside
    /// InitializeLanguageSupport's try block, the ModuleLoadException carries this message.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static void InitializeDefaultAppDomain(b.LanguageSupport* d)
    {
        SetInitExceptionMessage((ed*)d, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ahe();
    }

    /// <summary>
    /// Sets its message before registering, so a failure during registration is reported with this
    /// stage's text. OnDomainUnload is the handler passed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void InitializeUninitializer(b.LanguageSupport* d)
    {
        SetInitExceptionMessage((ed*)d, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(OnDomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Always returns 0. _cexit runs and the native start-up state is reset only when xl is set, so
    /// a second call skips that cleanup once xl has been cleared.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        xe = false;
        if (xl)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            xl = false;
        }
        
        xh = false;
        return 0;
    }

    /// <summary>
    /// PrePrepareMethod and the reliability contract let the method be prepared ahead of time so it
    /// can run inside a constrained region during unload. The body runs only when the domain was
    /// initialized and this is the first swap of domainUnloaded to 1. InvokeAppExitCallback runs
    /// every time the body runs, but ahv runs only when the Decrement brings xi to 0.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract
    (System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
    System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static void OnDomainUnload(object source, System.EventArgs arguments)
    {
        if (domainInitialized != 0 && System.Threading.Interlocked.Exchange(ref domainUnloaded, 1) == 0)
        {
            bool releasedAppDomain = System.Threading.Interlocked.Decrement(ref xi) == 0;
            InvokeAppExitCallback();
            if (releasedAppDomain)
            {
                ahv();
            }
            
        }
    }

    /// <summary>
    /// Performs the same release as OnDomainUnload, without the once-only guard. Any exception
    /// raised while cleaning up is rethrown as a nested ModuleLoadException that keeps
    /// innerException as the primary cause; the bare catch covers exceptions that do not derive
    /// from System.Exception.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract
    (System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
    System.Runtime.ConstrainedExecution.Cer.Success),
    System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void CleanupAfterFailure(b.LanguageSupport* d, System.Exception
    innerException)
    {
        try
        {
            bool appDomainReleased =
            System.Threading.Interlocked.Decrement(ref xi) == 0;
            InvokeAppExitCallback();
            if (appDomainReleased)
            {
                ahv();
            }
            
        }
        catch (System.Exception cliException)
        {
            ThrowNestedModuleLoadException(innerException, cliException);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the empty handle that later holds the failure message; DestructLanguageSupport
    /// releases it.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* d)
    {
        AllocInitExceptionHandle((ed*)d);
        return d;
    }

    [System.Security.SecurityCritical]
    internal static void DestructLanguageSupport(b.LanguageSupport* d)
    {
        FreeInitExceptionHandle((ed*)d);
    }

    /// <summary>
    /// Any failure in the try block is reported as a ModuleLoadException built from whatever
    /// message the handle holds at that moment. Any step that calls SetInitExceptionMessage first,
    /// as InitializeDefaultAppDomain and InitializeUninitializer do, replaces the default text set
    /// here.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract
    (System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
    System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void InitializeLanguageSupport(b.LanguageSupport* d)
    {
        bool appDomainAcquired = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetInitExceptionMessage((ed*)d, "The C++ module failed to load.\n");
            // The increment and flag set sit in the finally of an empty try because, on the .NET
            // Framework, a thread abort does not interrupt a finally block. That keeps xi and
            // appDomainAcquired in step, so cleanup decrements only when the increment happened.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref xi);
                appDomainAcquired = true;
            }
            
            ahs(d);
        }
        catch (System.Exception primaryException)
        {
            // Cleanup runs before the ModuleLoadException is thrown. If cleanup itself fails, its
            // nested exception is what propagates.
            if (appDomainAcquired)
            {
                CleanupAfterFailure(d, primaryException);
            }
            
            ThrowModuleLoadException(GetInitExceptionMessage((ed*)d), primaryException);
        }
        catch
        {
            if (appDomainAcquired)
            {
                CleanupAfterFailure(d, null);
            }
            
            ThrowModuleLoadException(GetInitExceptionMessage((ed*)d), null);
        }
    }

    /// <summary>
    /// Stores an empty handle for the failure message in the first eight bytes of d.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ed* AllocInitExceptionHandle(ed* d)
    {
        System.IntPtr pvInitException =
        (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)d = (long)pvInitException;
        return d;
    }

    /// <summary>
    /// Zeroing the slot after Free means a later GetInitExceptionMessage throws
    /// InvalidOperationException instead of reading a released handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeInitExceptionHandle(ed* d)
    {
        System.IntPtr pvInitException = (System.IntPtr)(*(long*)d);
        var initException =
        (System.Runtime.InteropServices.GCHandle)pvInitException;
        initException.Free();
        *(long*)d = 0;
    }

    /// <summary>
    /// Returns d so calls can be chained; the message object is kept alive by the handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static ed* SetInitExceptionMessage(ed* d, string t)
    {
        System.IntPtr pvInitException = (System.IntPtr)(*(long*)d);
        var initException =
        (System.Runtime.InteropServices.GCHandle)pvInitException;
        initException.Target = t;
        return d;
    }

    [System.Security.SecuritySafeCritical]
    internal static string GetInitExceptionMessage(ed* d)
    {
        System.IntPtr pvInitException = (System.IntPtr)(*(long*)d);
        var initException =
        (System.Runtime.InteropServices.GCHandle)pvInitException;
        return (string)initException.Target;
    }

    /// <summary>
    /// Returns a boxed GCHandle rebuilt from lockHandle's address, or null while lockHandle is
    /// null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static System.ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            System.IntPtr implicitHandleAddress = new System.IntPtr(lockHandle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr
            (implicitHandleAddress);
        }
        
        return null;
    }

    /// <summary>
    /// Clears lockHandle first, then passes value to aih.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void SetLockHandle(object value)
    {
        lockHandle = null;
        aih(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        return aii() != null;
    }

    /// <summary>
    /// The first call, while no lock exists, creates one and sets the count to 1; later calls only
    /// add 1. For example, two calls give 2, and two ReleaseLockReference calls bring it back to 0,
    /// which runs aij.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!IsLockInitialized())
        {
            SetLockHandle(new object());
            lockRefCount = 0;
        }
        
        lockRefCount += 1;
    }

    /// <summary>
    /// Has no guard against going below zero: a release without a matching add makes the count -1,
    /// and aij is not called.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseLockReference()
    {
        lockRefCount -= 1;
        if (lockRefCount == 0)
        {
            aij();
        }
        
    }

    /// <summary>
    /// Monitor.Enter throws ArgumentNullException when aii returns null, so callers must check
    /// IsLockInitialized first, as TryEnterLock does.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void EnterLock()
    {
        System.Threading.Monitor.Enter(aii());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLock()
    {
        System.Threading.Monitor.Exit(aii());
    }

    /// <summary>
    /// Returns false without blocking when no lock exists; otherwise it waits for the lock and
    /// returns true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool haveLock = false;
        if (IsLockInitialized())
        {
            EnterLock();
            haveLock = true;
        }
        
        return haveLock;
    }

    /// <summary>
    /// Returns false when no lock exists. Otherwise it exits the monitor, which throws
    /// SynchronizationLockException if the calling thread does not hold it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool haveLock = false;
        if (IsLockInitialized())
        {
            ExitLock();
            haveLock = true;
        }
        
        return haveLock;
    }

    /// <summary>
    /// Takes a reference, creating the lock if needed, and reports whether the lock now exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AcquireLockReference()
    {
        AddLockReference();
        return IsLockInitialized();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        ReleaseLockReference();
    }

    /// <summary>
    /// The 256-byte block holds 32 eight-byte function pointers, which matches the 0x20 stored in
    /// xs. The start is kept encoded and the end equals the start, so the list begins empty.
    /// Returns 1 only when AcquireLockReference reports a lock, else 0; AllocHGlobal throws
    /// OutOfMemoryException on failure rather than returning zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static int _initatexit_m()
    {
        bool lockTaken = true;
        int returnValue = 0;
        if (AcquireLockReference() == lockTaken)
        {
            System.IntPtr pvExitList =  System.Runtime.InteropServices.Marshal
            .AllocHGlobal(256);
            xt = (delegate*<void>*)EncodePointer(pvExitList.ToPointer());
            xu = xt;
            xs = 0x20ul;
            returnValue = 1;
        }
        
        return returnValue;
    }

    /// <summary>
    /// Fills the app-domain exit-list fields the same way as _initatexit_m, but returns 1 even when
    /// no lock was obtained and nothing was allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static int _initatexit_app_domain()
    {
        bool lockTaken = true;
        if (AcquireLockReference() == lockTaken)
        {
            System.IntPtr pvExitList
            =  System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain =
            (delegate*<void>*)EncodePointer(pvExitList.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 0x20ul;
        }
        
        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that contains type b.ThisModule, which
    /// ResolveFunctionPointer uses to look up method tokens.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a method metadata token. Only its low 32 bits survive the cast
    /// to int, and the token is resolved in this module to the address of the method's code. A
    /// value that is not a method token in this module makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.IntPtr pfnTarget;
        System.ModuleHandle module = GetThisModuleHandle();
        
        pfnTarget = module.ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)pfnTarget.ToPointer();
    }
}
