/*
 * Bridges native callers to the managed scene-explorer dialogs. Native code passes raw pointers
 * and wide-character names; the helpers turn them into strings, look up a SceneExplorerInstance
 * through the manager from GetSceneExplorerManager, and then act on its dialog, its stored
 * customization state or its window handle. Managed objects reached from native structs sit behind
 * GCHandle values stored in each struct's first 64 bits, and they are handled through Alloc, Set,
 * Get and Free helpers. Notification callbacks stay idle until SystemStarted is set. Module load
 * and unload share one reference count and a one-shot unload guard, and defining DEBUG keeps every
 * Debug.Assert below active.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these static value-type fields at one address for its
    /// whole lifetime, so a pointer taken to the field stays valid while the domain lives.
    /// </summary>
    [FixedAddressValueType]
    internal static AppModuleState ModuleState;

    /// <summary>
    /// Returned to None by ResetProgressStateMain, as each progress field is by its own Reset
    /// helper.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State ProgressStateMain;

    /// <summary>
    /// Set back to false by ResetShutdownPending.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsShutdownPending;

    /// <summary>
    /// Returned to None by ResetProgressStateUnload.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State ProgressStateUnload;

    /// <summary>
    /// Returned to None by ResetProgressStateLoad.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State ProgressStateLoad;

    /// <summary>
    /// One-shot latch for OnModuleUnload. Interlocked.Exchange swaps in 1, and only the caller that
    /// saw 0 runs the unload work, so a second unload event for the same module does nothing.
    /// ResetUnloadGuard sets it back to 0 so the next unload can run.
    /// </summary>
    [FixedAddressValueType]
    internal static int UnloadGuard;

    /// <summary>
    /// Must be nonzero for OnModuleUnload to do anything. While it is 0, unload events pass
    /// straight through and the guard is not touched.
    /// </summary>
    [FixedAddressValueType]
    internal static int UnloadRegistered;

    /// <summary>
    /// Returned to None by ResetProgressStateFinal.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State ProgressStateFinal;

    /// <summary>
    /// Entry capacity of the per-domain exit list. _initatexit_app_domain sets it to 32 when it
    /// allocates the 256-byte block for the list.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the per-domain exit list, stored as returned by EncodePointer, so it has to go
    /// through DecodePointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End of the used part of the per-domain exit list. Right after _initatexit_app_domain it
    /// equals the start, which means the list holds no entries yet.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Nesting count kept by IncrementInitDepth and DecrementInitDepth. When it drops back to 0,
    /// FreeValueHandle runs.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitDepth;

    /// <summary>
    /// Raw handle value consulted by GetValueTypeTarget. Null means no handle is held, and
    /// SetValueHandleTarget clears it before allocating a new one.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ValueHandle;

    /// <summary>
    /// Win32 pointer-encoding pair: a value produced by EncodePointer is only usable after
    /// DecodePointer turns it back, so the exit-list start pointers stored below are never
    /// dereferenced as stored.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(void* Ptr);

    /// <summary>
    /// Its result becomes the stored start of each exit list in _initatexit_m and
    /// _initatexit_app_domain.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(void* Ptr);

    /// <summary>
    /// SetLastError = true makes the marshaler capture the Win32 last-error value after the call,
    /// readable through Marshal.GetLastWin32Error. Cdecl means the caller removes the arguments
    /// from the stack.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseOutOfRangeException(MaxSDK.Util.OutOfRangeException* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale.id* GetLocaleId(std.locale.id* p0, ulong p1);

    /// <summary>
    /// Declarations marked MethodImplOptions.Unmanaged without a DllImport are implemented in
    /// unmanaged code within this module rather than in a named DLL. PreserveSig keeps the
    /// signature exactly as declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Generic_error_category* GetGenericErrorCategory(std._Generic_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseGenericErrorCategory(std._Generic_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Iostream_error_category* GetIostreamErrorCategory(std._Iostream_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseIostreamErrorCategory(std._Iostream_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._System_error_category* GetSystemErrorCategory(std._System_error_category* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSystemErrorCategory(std._System_error_category* p0);

    /// <summary>
    /// Two CreateInterfaceId overloads exist: this one takes a second Interface_ID, the other two
    /// uint values. Both return a pointer of the type of their first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Interface_ID* CreateInterfaceId(Interface_ID* p0, Interface_ID* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.AssetManagement.AssetId* GetAssetId(MaxSDK.AssetManagement.AssetId* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Point2* CreatePoint2(Point2* p0, Point2* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.OutOfRangeException* CloneOutOfRangeException(MaxSDK.Util.OutOfRangeException* p0, MaxSDK.Util.OutOfRangeException* p1);

    /// <summary>
    /// CreateWStr comes in three overloads that differ in what follows p0: nothing, another WStr,
    /// or a char pointer.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* CreateWStr(WStr* p0, WStr* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeWStr(WStr* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Interface_ID* CreateInterfaceId(Interface_ID* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FPMixinInterface* GetFPMixinInterface(FPMixinInterface* p0);

    /// <summary>
    /// The BufferSlot group below gets and releases a handle, sets a range from two ints and reads
    /// an array of ReferenceTarget pointers at a long index.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BufferSlot* GetBxHandle(BufferSlot* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseBxHandle(BufferSlot* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetBxRange(BufferSlot* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ReferenceTarget** GetBxReferenceTargets(BufferSlot* p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FPValue* GetFPValue(WorkspaceLink* p0, ulong p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseFPMixinInterface(FPMixinInterface* p0);

    /// <summary>
    /// FreeNativePointer, FreeNativeBlock and FreeNativeHandle each take an untyped pointer. Which
    /// one matches a given allocation is decided by the callers.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNativePointer(void* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNativeBlock(void* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* CreateWStr(WStr* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetWStrChars(WStr* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetWStrCharsAlt(WStr* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* AssignWStr(WStr* p0, char* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* AssignWStr(WStr* p0, WStr* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* SetWStrRange(WStr* p0, char* p1, ulong p2);

    /// <summary>
    /// U1 marshals the native one-byte bool, so only the low byte of the return register is read.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool WStrContainsChars(WStr* p0, char* p1);

    /// <summary>
    /// Runtime helper behind C++ dynamic_cast, declared here with raw pointer arguments.
    /// </summary>
    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseFPInterfaceDesc(FPInterfaceDesc* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetAnimatableHandle(Animatable* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ThreadSlot* CreateStdVector(ThreadSlot* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseStdVector(ThreadSlot* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetStdVectorChars(ThreadSlot* p0);

    /// <summary>
    /// The RefCounter group mirrors the BufferSlot group but reads an array of WStr pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetPathBufferSize(RefCounter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleasePathBuffer(RefCounter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPathBufferRange(RefCounter* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr** GetPathBufferTargets(RefCounter* p0, long p1);

    /// <summary>
    /// Raises a C++ exception from an object pointer and its throw description.
    /// </summary>
    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TypeError* InitTypeError(TypeError* p0, char* p1, Value* p2, ValueMetaClass* p3);

    /// <summary>
    /// GetParent is how FpGetActiveExplorerInterface and SetExplorerLocation reach the window that
    /// hosts a dialog.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetParent(HWND__* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateNativeMemory(ulong p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* CreateWStr(WStr* p0, char* p1);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetActiveWindow();

    /// <summary>
    /// WriteChunkValue and ReadChunkValue each have two overloads that differ only in whether p1
    /// points to an int or a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IOResult WriteChunkValue(ISave* p0, int* p1, uint p2, uint* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IOResult ReadChunkValue(ILoad* p0, int* p1, uint p2, uint* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ObjectHandle* GetNodeTab(ObjectHandle* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNodeTab(ObjectHandle* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetNodeTabCount(ObjectHandle* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Noncopyable* GetNoncopyable(MaxSDK.Util.Noncopyable* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNoncopyable(MaxSDK.Util.Noncopyable* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* GetWStrSubstring(WStr* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseFilterListHandle(ConfigEntry* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IPathConfigMgr* GetPathConfigManager();

    /// <summary>
    /// CreatePath has four overloads: empty, from a char pointer, from another Path and from a
    /// WStr.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* CreatePath(MaxSDK.Util.Path* p0, char* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* CreatePath(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleasePath(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* AppendPathChars(MaxSDK.Util.Path* p0, char* p1);

    /// <summary>
    /// LoadExplorerFromFile and the path overload of LoadExplorerState call this first and return
    /// false on an empty path.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsPathEmpty(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* ConcatPaths(MaxSDK.Util.Path* p0, MaxSDK.Util.Path* p1);

    /// <summary>
    /// CreateIniExplorerIO turns a Path into a managed file name through this call.
    /// </summary>
    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetPathChars(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FilterList* GetFilterList(FilterList* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetFilterListChars(FilterList* p0, char* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern UtilityInterface.EProductID GetProductId();

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* ConcatWStrPair(WStr* p0, WStr* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetWStrCharsOffset(WStr* p0, ulong* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Point2* CreatePoint2(Point2* p0, float p1, float p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IOResult WriteChunkValue(ISave* p0, bool* p1, uint p2, uint* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IOResult ReadChunkValue(ILoad* p0, bool* p1, uint p2, uint* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.IWorkspaceManager* GetWorkspaceManager();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ThreadSlot* CreateStdVector(ThreadSlot* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetStdVectorCharsAlt(ThreadSlot* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Box2* GetBox2Handle(Box2* p0);

    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// ScreenToClient and GetWindowRect take pointers to Win32 POINT and RECT structures that they
    /// fill or convert in place.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ScreenToClient(HWND__* p0, tagPOINT* p1);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetWindowRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Win32 directory search: FindFirstFileW returns a search handle, FindNextFileW advances it,
    /// and FindClose must release it.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindNextFileW(void* p0, _WIN32_FIND_DATAW* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Interface10* GetCOREInterface10();

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IActionItemToggleManager* GetActionItemToggleManager();

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindClose(void* p0);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetParent(HWND__* p0, HWND__* p1);

    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* CreatePath(MaxSDK.Util.Path* p0, MaxSDK.Util.Path* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* CreatePath(MaxSDK.Util.Path* p0, WStr* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* CopyPath(MaxSDK.Util.Path* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* GetPathWStr(MaxSDK.Util.Path* p0, WStr* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNativeHandle(void* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetWStrLength(WStr* p0);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SceneExplorerView.SceneExplorerActionTable* AddSceneExplorerAction(SceneExplorerView.SceneExplorerActionTable* p0, WStr* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSceneExplorerActionTable(SceneExplorerView.SceneExplorerActionTable* p0);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetAncestor(HWND__* p0, uint p1);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetWindowLongW(HWND__* p0, int p1, int p2);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetDesktopWindow();

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ShowWindow(HWND__* p0, int p1);

    /// <summary>
    /// AttachExplorerToParent uses IsWindow to skip re-parenting when the given parent handle is
    /// not a live window.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(HWND__* p0);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Interface* GetCOREInterface();

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* FindFirstFileW(char* p0, _WIN32_FIND_DATAW* p1);

    [DllImport("MaxNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Animatable* GetAnimatableAlt(ulong p0);

    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Suspends the calling thread for p0 milliseconds.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Runs the C runtime's exit-time cleanup without ending the process. RunExitCallback calls it
    /// only while CrtInitialized is set.
    /// </summary>
    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Reinterprets the ManagedServiceHandle pointer as a WStr pointer and passes it to FreeWStr,
    /// so the same memory is released as a WStr.
    /// </summary>
    internal static unsafe void ReleaseManagedServiceHandle(ManagedServiceHandle* e)
    {
        FreeWStr((WStr*)e);
    }

    /// <summary>
    /// Starts the slot's lifetime: it allocates a handle with no target and writes its value into
    /// the slot's first 64 bits. SetExplorerInstanceHandleTarget attaches the instance later, and
    /// FreeExplorerInstanceHandle ends the lifetime.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe CacheSlot* AllocExplorerInstanceHandle(CacheSlot* e)
    {
        // GCHandle.Alloc(null) makes a normal handle with an empty target. The IntPtr conversion
        // gives the value that every later helper rebuilds the handle from.
        IntPtr v = (IntPtr)GCHandle.Alloc(null);
        *(long*)e = (long)v;
        return e;
    }

    /// <summary>
    /// Frees the handle named by the slot and writes 0 back. Any later Get or Set on the zeroed
    /// slot fails, because converting a zero IntPtr to GCHandle throws InvalidOperationException.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeExplorerInstanceHandle(CacheSlot* e)
    {
        // Reads back the 64-bit value that AllocExplorerInstanceHandle stored.
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Replaces the handle's target in place. The value stored in the slot does not change, and the
    /// instance stays reachable through the handle until the target is replaced or the handle is
    /// freed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe CacheSlot* SetExplorerInstanceHandleTarget(CacheSlot* e, SceneExplorerView.SceneExplorerInstance t)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Target = t;
        return e;
    }

    /// <summary>
    /// Rebuilds the handle from the slot and casts its target. A handle whose target was never set
    /// gives null, and a target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SceneExplorerView.SceneExplorerInstance GetExplorerInstanceHandleTarget(CacheSlot* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (SceneExplorerView.SceneExplorerInstance)gch.Target;
    }

    /// <summary>
    /// Entry for applying a modal configuration policy. fpManager is not read; the manager from
    /// GetSceneExplorerManager is used instead.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FpApplyModalPolicy(SceneExplorerView.FPSceneExplorerManager* fpManager, SceneExplorerView.ModalSceneExplorerConfigurationPolicy* policy)
    {
        SceneExplorerView.SceneExplorerManager* manager = GetSceneExplorerManager();
        bool result;
        // With no manager available the policy is not applied and the caller receives false.
        if (manager != null)
        {
            result = ApplyModalConfigurationPolicy(manager, policy);
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Like the other Fp wrappers down to FpCloseDefaultLayerExplorer, this ignores fpManager and
    /// forwards to the matching manager operation on the result of GetSceneExplorerManager.
    /// </summary>
    internal static unsafe IOResult FpSaveExplorers(SceneExplorerView.FPSceneExplorerManager* fpManager, ISave* iSave)
    {
        return SaveExplorers(GetSceneExplorerManager(), iSave);
    }

    internal static unsafe IOResult FpLoadExplorers(SceneExplorerView.FPSceneExplorerManager* fpManager, ILoad* iLoad)
    {
        return LoadExplorers(GetSceneExplorerManager(), iLoad);
    }

    internal static unsafe void FpRemoveNodeProperty(SceneExplorerView.FPSceneExplorerManager* fpManager, char* propertyName)
    {
        RemoveNodeProperty(GetSceneExplorerManager(), propertyName);
    }

    internal static unsafe int FpGetExplorerCount(SceneExplorerView.FPSceneExplorerManager* fpManager)
    {
        return GetExplorerCount(GetSceneExplorerManager());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FpIsExplorerManagerActive(SceneExplorerView.FPSceneExplorerManager* fpManager)
    {
        return IsExplorerManagerActive(GetSceneExplorerManager());
    }

    internal static unsafe void FpRestoreDefaultLayerExplorer(SceneExplorerView.FPSceneExplorerManager* fpManager)
    {
        RestoreDefaultLayerExplorer(GetSceneExplorerManager());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FpHasDefaultLayerExplorer(SceneExplorerView.FPSceneExplorerManager* fpManager)
    {
        return HasDefaultLayerExplorer(GetSceneExplorerManager());
    }

    internal static unsafe void FpCloseDefaultLayerExplorer(SceneExplorerView.FPSceneExplorerManager* fpManager)
    {
        CloseDefaultLayerExplorer(GetSceneExplorerManager());
    }

    /// <summary>
    /// Both sort wrappers go straight to SceneExplorerView.Utils with the raw char pointers and the
    /// int ascending value, without looking up the manager.
    /// </summary>
    internal static unsafe void FpSortExplorerByField(SceneExplorerView.FPSceneExplorerManager* fpManager, char* explorerName, char* fieldName, int ascending)
    {
        SceneExplorerView.Utils.SortExplorerByColumnFieldName(explorerName, fieldName, ascending);
    }

    internal static unsafe void FpSortExplorerByCaption(SceneExplorerView.FPSceneExplorerManager* fpManager, char* explorerName, char* caption, int ascending)
    {
        SceneExplorerView.Utils.SortExplorerByColumnCaption(explorerName, caption, ascending);
    }

    /// <summary>
    /// new string(char*) copies characters up to the first null terminator, so explorerName must be
    /// null-terminated.
    /// </summary>
    internal static unsafe void FpActivateExplorerByName(SceneExplorerView.FPSceneExplorerManager* fpManager, char* explorerName)
    {
        ActivateExplorerByName(GetSceneExplorerManager(), new string(explorerName));
    }

    /// <summary>
    /// Finds the explorer the user is working in. It first checks whether any dialog's parent
    /// window is the active window, then falls back to the explorer recorded as last focused. It
    /// returns null when neither step yields an instance that has a dialog.
    /// </summary>
    internal static unsafe FPMixinInterface* FpGetActiveExplorerInterface(SceneExplorerView.FPSceneExplorerManager* fpManager)
    {
        // Read once before the loop, so every dialog is compared against the same active window.
        HWND__* activeWindow = GetActiveWindow();
        // Copies the manager's instances into a new list, so the loop walks a fixed snapshot even
        // if the collection changes while dialog handles are read.
        List<SceneExplorerView.SceneExplorerInstance> list = new List<SceneExplorerView.SceneExplorerInstance>(GetExplorerInstances(GetSceneExplorerManager()));
        for (int i = 0; i < list.Count; i++)
        {
            SceneExplorerView.SceneExplorerInstance instance = list[i];
            if (instance != null && instance.InstanceDialog != null)
            {
                // Reading Control.Handle creates the window handle when the dialog does not have
                // one yet.
                IntPtr handle = ((Control)instance.InstanceDialog).Handle;
                HWND__* pParent = (HWND__*)handle.ToPointer();
                // The comparison uses the dialog's parent window rather than the dialog itself,
                // and the first instance that matches is returned.
                if (activeWindow == GetParent(pParent))
                {
                    return (FPMixinInterface*)instance.GetFnPubForInstance();
                }
            }
        }
        // Fallback, for example when focus sits in a window that hosts no explorer: the name the
        // manager last saw focused is looked up instead.
        SceneExplorerView.SceneExplorerInstance focusInstance = FindExplorerInstance(GetSceneExplorerManager(), GetLastFocusedExplorerName(GetSceneExplorerManager()));
        FPMixinInterface* result;
        if (focusInstance != null && focusInstance.InstanceDialog != null)
        {
            result = (FPMixinInterface*)focusInstance.GetFnPubForInstance();
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// The pointer is reinterpreted, not converted, so the same address reaches ReleaseNodeTab.
    /// </summary>
    internal static unsafe void ReleaseNodeTabHandle(INodeTab* e)
    {
        ReleaseNodeTab((ObjectHandle*)e);
    }

    /// <summary>
    /// Same reinterpretation: the FilterList address is released through the ConfigEntry routine.
    /// </summary>
    internal static unsafe void ReleaseFilterList(FilterList* e)
    {
        ReleaseFilterListHandle((ConfigEntry*)e);
    }

    /// <summary>
    /// Converts the native path to a managed string with GetPathChars and builds an
    /// ExplorerManagement.INIExplorerIO on it. The factory argument is not read.
    /// </summary>
    internal static unsafe ExplorerManagement.IExplorerIO CreateIniExplorerIO(SceneExplorerView.SceneExplorerFactory* factory, MaxSDK.Util.Path* aFileName)
    {
        return new ExplorerManagement.INIExplorerIO(new string(GetPathChars(aFileName)));
    }

    /// <summary>
    /// Which MaxFileSceneExplorerIO constructor runs depends on whether an ISave or an ILoad is
    /// passed. The factory argument is not read.
    /// </summary>
    internal static unsafe ExplorerManagement.IExplorerIO CreateMaxFileExplorerIOWrite(SceneExplorerView.SceneExplorerFactory* factory, ISave* iSave)
    {
        return new SceneExplorerView.MaxFileSceneExplorerIO(iSave);
    }

    internal static unsafe ExplorerManagement.IExplorerIO CreateMaxFileExplorerIORead(SceneExplorerView.SceneExplorerFactory* factory, ILoad* iLoad)
    {
        return new SceneExplorerView.MaxFileSceneExplorerIO(iLoad);
    }

    /// <summary>
    /// Runs four manager steps in a fixed order: refresh, state reset, close all, clear. Instances
    /// are therefore closed before the collection is emptied. Unlike the other scene callbacks it
    /// does not check SystemStarted.
    /// </summary>
    internal static unsafe void OnSceneChangedAll(void* param, NotifyInfo* info)
    {
        RefreshExplorers(GetSceneExplorerManager());
        ResetExplorerStates(GetSceneExplorerManager());
        CloseAllExplorers(GetSceneExplorerManager());
        ClearExplorerInstances(GetSceneExplorerManager());
    }

    /// <summary>
    /// Reloads explorers on every call, whether or not SystemStarted is set.
    /// </summary>
    internal static unsafe void OnSceneChangedSingle(void* param, NotifyInfo* info)
    {
        ReloadExplorers(GetSceneExplorerManager());
    }

    /// <summary>
    /// Ignored until OnNotifyCode80 has set SystemStarted.
    /// </summary>
    internal static unsafe void OnSceneChangedPrimary(void* param, NotifyInfo* info)
    {
        if (SystemStarted)
        {
            RefreshExplorers(GetSceneExplorerManager());
        }
    }

    /// <summary>
    /// After SystemStarted, refreshes first and then closes whatever instance the manager reports
    /// as pending.
    /// </summary>
    internal static unsafe void OnSceneChangedRefresh(void* param, NotifyInfo* info)
    {
        if (SystemStarted)
        {
            SceneExplorerView.SceneExplorerManager* manager = GetSceneExplorerManager();
            RefreshExplorers(manager);
            CloseExplorerInstance(manager, GetPendingExplorerInstance(manager));
        }
    }

    /// <summary>
    /// The first int in NotifyInfo is read as the notification code. Code 80 sets SystemStarted and
    /// is then handled. Any other code is dropped while SystemStarted is false and handled once it
    /// is true, so a code of 81 arriving before any 80 returns at once.
    /// </summary>
    internal static unsafe void OnNotifyCode80(void* param, NotifyInfo* ni)
    {
        if (*(int*)ni == 80)
        {
            SystemStarted = true;
        }
        else
        {
            if (!SystemStarted)
            {
                return;
            }
        }
        HandleNotification(GetSceneExplorerManager());
    }

    /// <summary>
    /// Moves an explorer form under hParentWnd, unless the form is an extended viewport or
    /// hParentWnd is not a live window; in either case nothing changes.
    /// </summary>
    internal static unsafe void AttachExplorerToParent(MaxCustomControls.ExplorerContainer dialog, HWND__* hParentWnd)
    {
        // Reading Handle here creates the form's window handle if it does not exist yet.
        if (!ManagedServices.AppSDK.IsExtendedViewport(((Control)dialog).Handle))
        {
            IntPtr handle = ((Control)dialog).Handle;
            HWND__* nativeFormWindow = (HWND__*)handle.ToPointer();
            if (IsWindow(hParentWnd) != 0)
            {
                ((MaxCustomControls.MaxForm)dialog).RemoveFrame();
                // SetWindowLongW replaces the whole value at index -16 with int.MinValue rather
                // than adding bits, so earlier bits there are dropped. The frame is removed before
                // this, and the window is shown before SetParent moves it.
                SetWindowLongW(nativeFormWindow, -16, int.MinValue);
                ShowWindow(nativeFormWindow, 5);
                SetParent(nativeFormWindow, hParentWnd);
            }
        }
    }

    /// <summary>
    /// Loads the custom-controls assembly and every assembly it references, then creates and
    /// disposes one RichSceneExplorerControl, so that its construction has run once before any
    /// explorer is shown. The manager argument is not read.
    /// </summary>
    internal static unsafe void PreloadCustomControlsAssembly(SceneExplorerView.SceneExplorerManager* manager)
    {
        // A failed load ends the method with the exception from Assembly.Load, before any control
        // is created.
        Assembly assembly = Assembly.Load("MaxCustomControls");
        if (null != assembly)
        {
            AssemblyName[] referencedAssemblies = assembly.GetReferencedAssemblies();
            for (int i = 0; i < referencedAssemblies.Length; i++)
            {
                Assembly.Load(referencedAssemblies[i]);
            }
        }
        // A placeholder caption and a fresh DataFacade are all construction needs here. Dispose
        // runs straight away, so no control outlives this call.
        MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl richSceneExplorerControl = new MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl("initializing...", new ExplorerFramework.DataFacade());
        ((IDisposable)richSceneExplorerControl).Dispose();
    }

    /// <summary>
    /// Adds six handlers that route the dialog's events and its control's events to the proxy. Each
    /// += adds another delegate, so calling this twice for one dialog makes every handler fire
    /// twice.
    /// </summary>
    internal static unsafe void SubscribeManagerProxyEvents(SceneExplorerView.SceneExplorerManager* manager, MaxCustomControls.SceneExplorerControls.SceneExplorerDialog dialog, SceneExplorerView.SceneExplorerManager.ManagerProxy proxy)
    {
        dialog.ExplorerControl.UserSelectionChanged += proxy.HandleUserSelectionChanged;
        dialog.ExplorerControl.NameChanged += proxy.HandleNameChanged;
        dialog.ExplorerControl.NameChanging += proxy.HandleNameChanging;
        ((Form)dialog).FormClosed += proxy.HandleDialogClosed;
        ((Form)dialog).Shown += proxy.HandleDialogShown;
        dialog.ExplorerControl.ViewModified += proxy.HandleViewChanged;
    }

    /// <summary>
    /// Creates an instance under the name returned by GetInstanceName. When showInFrame is true it
    /// calls ShowInFrame and only then applies the stored dock state, because
    /// ApplyExplorerDockState skips any form whose Frame is null. With showInFrame false the
    /// instance is created but neither shown nor docked.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance ShowExplorerInstance(SceneExplorerView.SceneExplorerManager* manager, string anExplorerName, [MarshalAs(UnmanagedType.U1)] bool showInFrame)
    {
        string instanceName = GetInstanceName(manager, anExplorerName);
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = CreateExplorerInstance(manager, instanceName);
        if (showInFrame)
        {
            ((MaxCustomControls.MaxForm)sceneExplorerInstance.InstanceDialog).ShowInFrame();
            ApplyExplorerDockState(manager, sceneExplorerInstance, sceneExplorerInstance.SceneExplorerState);
        }
        return sceneExplorerInstance;
    }

    /// <summary>
    /// Same flow as ShowExplorerInstance, but the instance comes from CreateExplorerInstanceAlt.
    /// RestoreDefaultLayerExplorer uses this variant.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance ShowExplorerInstanceAlt(SceneExplorerView.SceneExplorerManager* manager, string anExplorerName, [MarshalAs(UnmanagedType.U1)] bool showInFrame)
    {
        string instanceName = GetInstanceName(manager, anExplorerName);
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = CreateExplorerInstanceAlt(manager, instanceName);
        if (showInFrame)
        {
            ((MaxCustomControls.MaxForm)sceneExplorerInstance.InstanceDialog).ShowInFrame();
            ApplyExplorerDockState(manager, sceneExplorerInstance, sceneExplorerInstance.SceneExplorerState);
        }
        return sceneExplorerInstance;
    }

    /// <summary>
    /// Reads the default layer explorer's saved customization into a fresh state object to learn
    /// its instance name. It returns the instance only if that instance currently has a dialog, so
    /// a known instance without a dialog gives null.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance FindDefaultLayerExplorer(SceneExplorerView.SceneExplorerManager* manager)
    {
        MaxCustomControls.SceneExplorerControls.DefaultLayerExplorerCustomizationState defaultLayerExplorerCustomizationState = new MaxCustomControls.SceneExplorerControls.DefaultLayerExplorerCustomizationState();
        // The lookup name comes from this read, not from a constant.
        CreateDefaultExplorerIO(GetSceneExplorerFactory()).ReadCustomizationState(defaultLayerExplorerCustomizationState);
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, defaultLayerExplorerCustomizationState.InstanceName);
        SceneExplorerView.SceneExplorerInstance result;
        if (sceneExplorerInstance != null && sceneExplorerInstance.InstanceDialog != null)
        {
            result = sceneExplorerInstance;
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Ends in one of three ways. An existing instance with a dialog gets focus. An existing
    /// instance without a dialog is reopened by name, and the method returns null if that fails.
    /// With no instance at all, a new one is created in a frame and loaded with the default state.
    /// Both existing-instance paths then set the view to Layer.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance RestoreDefaultLayerExplorer(SceneExplorerView.SceneExplorerManager* manager)
    {
        MaxCustomControls.SceneExplorerControls.DefaultLayerExplorerCustomizationState defaultLayerExplorerCustomizationState = new MaxCustomControls.SceneExplorerControls.DefaultLayerExplorerCustomizationState();
        CreateDefaultExplorerIO(GetSceneExplorerFactory()).ReadCustomizationState(defaultLayerExplorerCustomizationState);
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, defaultLayerExplorerCustomizationState.InstanceName);
        if (sceneExplorerInstance != null)
        {
            if (sceneExplorerInstance.InstanceDialog == null)
            {
                if (!OpenExplorerByName(manager, defaultLayerExplorerCustomizationState.InstanceName, false, null))
                {
                    return null;
                }
            }
            else
            {
                ((Control)sceneExplorerInstance.InstanceDialog).Focus();
            }
            // Reads InstanceDialog again after the reopen, so this path requires that
            // OpenExplorerByName has given this same instance a dialog.
            MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl richSceneExplorerControl = sceneExplorerInstance.InstanceDialog.ExplorerControl as MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl;
            if (richSceneExplorerControl != null)
            {
                // Layer is set even when the dialog was already open with another view.
                richSceneExplorerControl.OrganizeViewBy = MaxCustomControls.SceneExplorerControls.ViewType.Layer;
            }
            return sceneExplorerInstance;
        }
        // No instance has the default name, so one is created and shown in its frame before the
        // default state is loaded into its control.
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance2 = ShowExplorerInstanceAlt(manager, defaultLayerExplorerCustomizationState.InstanceName, true);
        bool explorerCreated = sceneExplorerInstance2 != null;
        if (explorerCreated)
        {
            sceneExplorerInstance2.InstanceDialog.ExplorerControl.LoadState(defaultLayerExplorerCustomizationState);
        }
        // Active because DEBUG is defined at the top; it fires when creation returned null.
        Debug.Assert(explorerCreated);
        return sceneExplorerInstance2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDefaultLayerExplorer(SceneExplorerView.SceneExplorerManager* manager)
    {
        // True only when the default layer explorer exists and has a dialog, because
        // FindDefaultLayerExplorer applies both checks.
        return FindDefaultLayerExplorer(manager) != null;
    }

    /// <summary>
    /// Columns are set before ShowInFrame, so the dialog first appears with them. Unlike the bool
    /// overload, this one always shows the frame and applies no dock state.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance ShowExplorerInstance(SceneExplorerView.SceneExplorerManager* manager, string aExplorerName, string[] visibleColumns)
    {
        string instanceName = GetInstanceName(manager, aExplorerName);
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = CreateExplorerInstance(manager, instanceName);
        SetExplorerVisibleColumns(manager, sceneExplorerInstance, visibleColumns);
        ((MaxCustomControls.MaxForm)sceneExplorerInstance.InstanceDialog).ShowInFrame();
        return sceneExplorerInstance;
    }

    /// <summary>
    /// Applies the columns only when the dialog is a SceneExplorerDialog whose control is a
    /// RichSceneExplorerControl. Any other combination is skipped without a report.
    /// </summary>
    internal static unsafe void SetExplorerVisibleColumns(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance instance, string[] visibleColumns)
    {
        if (null != instance)
        {
            // Only this assertion checks the list; with the assertion dismissed, a null list
            // reaches SetVisibleColumns unchanged.
            Debug.Assert(null != visibleColumns);
            MaxCustomControls.SceneExplorerControls.SceneExplorerDialog sceneExplorerDialog = instance.InstanceDialog as MaxCustomControls.SceneExplorerControls.SceneExplorerDialog;
            if (null != sceneExplorerDialog)
            {
                MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl richSceneExplorerControl = sceneExplorerDialog.ExplorerControl as MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl;
                if (null != richSceneExplorerControl)
                {
                    richSceneExplorerControl.SetVisibleColumns(visibleColumns);
                }
            }
        }
    }

    /// <summary>
    /// Follows the same type checks as SetExplorerVisibleColumns, and each failed check ends in
    /// null. A null result can mean no instance, another dialog type or another control type.
    /// </summary>
    internal static unsafe string[] GetExplorerVisibleColumns(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance instance)
    {
        string[] result;
        if (null == instance)
        {
            result = null;
        }
        else
        {
            MaxCustomControls.SceneExplorerControls.SceneExplorerDialog sceneExplorerDialog = instance.InstanceDialog as MaxCustomControls.SceneExplorerControls.SceneExplorerDialog;
            if (null == sceneExplorerDialog)
            {
                result = null;
            }
            else
            {
                MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl richSceneExplorerControl = sceneExplorerDialog.ExplorerControl as MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl;
                if (null != richSceneExplorerControl)
                {
                    result = richSceneExplorerControl.GetVisibleColumns();
                }
                else
                {
                    result = null;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Overrides ShowFrozen and ShowHidden only where the modal instance says its policy applies. A
    /// setting whose flag is off keeps the value the state already had. For example, with the
    /// frozen flag on and its default false, and the hidden flag off, ShowFrozen becomes false and
    /// ShowHidden is untouched.
    /// </summary>
    internal static unsafe void ApplyModalPolicy(SceneExplorerView.SceneExplorerManager* manager, MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState modalState, SceneExplorerView.ModalSceneExplorerInstance modalSEDialog)
    {
        bool isUsePolicyShowFrozenSetting = modalSEDialog.IsUsePolicyShowFrozenSetting;
        if (isUsePolicyShowFrozenSetting)
        {
            modalState.ShowFrozen = modalSEDialog.DefaultShowFrozenValue;
        }
        bool isUsePolicyShowHiddenSetting = modalSEDialog.IsUsePolicyShowHiddenSetting;
        if (isUsePolicyShowHiddenSetting)
        {
            modalState.ShowHidden = modalSEDialog.DefaultShowHiddenValue;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExplorerVisible(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        // Each ThreadSlot overload reads the name with GetStdVectorChars, copies it into a managed
        // string and forwards to the matching overload.
        return IsExplorerVisible(manager, new string(GetStdVectorChars(anExplorerName)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExplorerVisible(SceneExplorerView.SceneExplorerManager* manager, string anExplorerName)
    {
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, anExplorerName);
        // False for an unknown name as well as for a hidden dialog.
        return null != sceneExplorerInstance && sceneExplorerInstance.InstanceDialogVisible;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExplorerInExtendedViewport(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        string explorerName = new string(GetStdVectorChars(anExplorerName));
        return IsExplorerInExtendedViewport(manager, FindExplorerInstance(manager, explorerName));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExplorerInExtendedViewport(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance instance)
    {
        // The && chain stops at the first false, so Handle is never read on a null or disposed
        // dialog; reading Handle on a disposed control throws ObjectDisposedException.
        return null != instance && instance.InstanceDialog != null && !((Control)instance.InstanceDialog).IsDisposed && ManagedServices.AppSDK.IsExtendedViewport(((Control)instance.InstanceDialog).Handle);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExplorerInViewportPanel(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        return IsExplorerInViewportPanel(manager, new string(GetStdVectorChars(anExplorerName)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExplorerInViewportPanel(SceneExplorerView.SceneExplorerManager* manager, string anExplorerName)
    {
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, anExplorerName);
        // Same guard chain as IsExplorerInExtendedViewport, but the final test asks whether the
        // handle is an extended viewport inside a viewport panel.
        return null != sceneExplorerInstance && sceneExplorerInstance.InstanceDialog != null && !((Control)sceneExplorerInstance.InstanceDialog).IsDisposed && ManagedServices.AppSDK.IsExtendedViewportInViewportPanel(((Control)sceneExplorerInstance.InstanceDialog).Handle);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OpenExplorerByName(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        return OpenExplorerByName(manager, new string(GetStdVectorChars(anExplorerName)), false, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OpenExplorerWithParent(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, HWND__* hParent)
    {
        // Differs from OpenExplorerByName only in passing true and hParent, where the other passes
        // false and null.
        return OpenExplorerByName(manager, new string(GetStdVectorChars(anExplorerName)), true, hParent);
    }

    internal static unsafe void CloseExplorerInstance(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        // An unknown name reaches CloseExplorerInstance as a null instance.
        CloseExplorerInstance(manager, FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName))));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetExplorerLocation(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, Point2* outLocation)
    {
        SceneExplorerView.SceneExplorerInstance instance = FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName)));
        return GetExplorerLocation(manager, instance, outLocation);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetExplorerLocation(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, int x, int y)
    {
        // The Point is built before the lookup and passed as given; the checks happen in the
        // instance overload.
        Point location = new System.Drawing.Point(x, y);
        SceneExplorerView.SceneExplorerInstance instance = FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName)));
        return SetExplorerLocation(manager, instance, location);
    }

    /// <summary>
    /// Returns false for a missing instance, for an off-screen point unless the explorer is in an
    /// extended viewport, and for a hidden instance that has no stored state. A visible dialog is
    /// moved at once. For a hidden one, only its stored FormLocation changes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetExplorerLocation(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance instance, System.Drawing.Point location)
    {
        bool result;
        if (null == instance)
        {
            result = false;
        }
        else
        {
            // Explorers in an extended viewport skip the on-screen test, so any coordinates are
            // accepted for them. A floating explorer given (-5000, 0) is refused here when no
            // screen contains that point.
            if (!IsExplorerInExtendedViewport(manager, instance) && !CSharpUtilities.UserInterfaceUtilities.IsPointOnScreen(location))
            {
                result = false;
            }
            else
            {
                bool instanceDialogVisible = instance.InstanceDialogVisible;
                if (instanceDialogVisible)
                {
                    IntPtr handle = ((Control)instance.InstanceDialog).Handle;
                    HWND__* nativeFormWindow = (HWND__*)handle.ToPointer();
                    HWND__* parent = GetParent(nativeFormWindow);
                    // Moves the parent window that GetParent returns, not the dialog's own window,
                    // to the requested coordinates.
                    SetWindowPos(parent, null, location.X, location.Y, 0, 0, 65U);
                    result = true;
                }
                else
                {
                    // Hidden dialog: only the saved TopLevelControlState changes, and no window is
                    // touched.
                    MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState sceneExplorerState = instance.SceneExplorerState;
                    if (sceneExplorerState != null)
                    {
                        sceneExplorerState.TopLevelControlState.FormLocation = location;
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Only writes FormSize into the instance's stored state, visible or not, so an open window is
    /// not resized here. Returns false for an unknown name or for an instance without state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetExplorerSize(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, int width, int height)
    {
        Size formSize = new System.Drawing.Size(width, height);
        SceneExplorerView.SceneExplorerInstance instance = FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName)));
        bool result;
        if (null == instance)
        {
            result = false;
        }
        else
        {
            MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState sceneExplorerState = instance.SceneExplorerState;
            if (null != sceneExplorerState)
            {
                sceneExplorerState.TopLevelControlState.FormSize = formSize;
                result = true;
            }
            else
            {
                result = false;
            }
        }
        return result;
    }

    internal static unsafe void DisposeExplorerInstance(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        // An unknown name reaches DisposeExplorerInstance as a null instance.
        DisposeExplorerInstance(manager, FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName))));
    }

    internal static unsafe SceneExplorerView.SceneExplorerInstance FindExplorerInstance(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName)
    {
        return FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName)));
    }

    internal static unsafe void RenameExplorer(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* aPreviousName, ThreadSlot* aNewName)
    {
        // Both names are copied to managed strings before the rename, so the native buffers are no
        // longer read after this line.
        RenameExplorer(manager, new string(GetStdVectorChars(aPreviousName)), new string(GetStdVectorChars(aNewName)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SaveExplorerState(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, MaxSDK.Util.Path* aConfigFilePath)
    {
        // Looks up the instance and hands the path to the overload that takes a MaxSDK.Util.Path.
        SceneExplorerView.SceneExplorerInstance instance = FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName)));
        return SaveExplorerState(manager, instance, aConfigFilePath);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SaveExplorerState(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, ISave* iSave)
    {
        SceneExplorerView.SceneExplorerInstance instance = FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName)));
        return SaveExplorerState(manager, instance, iSave);
    }

    /// <summary>
    /// Returns false for a null instance or a null ISave. Otherwise it returns whatever
    /// WriteCustomizationState reports.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SaveExplorerState(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance anInstance, ISave* iSave)
    {
        bool result;
        if (null != anInstance && iSave != null)
        {
            // Runs before the write so that InstanceState holds the dialog's current settings
            // rather than the last saved ones.
            anInstance.UpdateState();
            ExplorerManagement.IExplorerIO explorerIO = CreateMaxFileExplorerIOWrite(GetSceneExplorerFactory(), iSave);
            result = explorerIO.WriteCustomizationState(anInstance.InstanceState);
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Sorts only when the instance, its dialog and its control all exist; otherwise the call does
    /// nothing and reports nothing.
    /// </summary>
    internal static unsafe void SortExplorerByField(SceneExplorerView.SceneExplorerManager* manager, string explorerName, string fieldName, SortOrder order)
    {
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, explorerName);
        if (null != sceneExplorerInstance && null != sceneExplorerInstance.InstanceDialog && null != sceneExplorerInstance.InstanceDialog.ExplorerControl)
        {
            sceneExplorerInstance.InstanceDialog.ExplorerControl.SortByColumnFieldName(fieldName, order);
        }
    }

    /// <summary>
    /// Same guards as SortExplorerByField, with the column picked by caption instead of field name.
    /// </summary>
    internal static unsafe void SortExplorerByCaption(SceneExplorerView.SceneExplorerManager* manager, string explorerName, string caption, SortOrder order)
    {
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, explorerName);
        if (null != sceneExplorerInstance && null != sceneExplorerInstance.InstanceDialog && null != sceneExplorerInstance.InstanceDialog.ExplorerControl)
        {
            sceneExplorerInstance.InstanceDialog.ExplorerControl.SortByColumnCaption(caption, order);
        }
    }

    /// <summary>
    /// Creates a new explorer from an INI file. An empty path or a failed read returns false.
    /// Otherwise the loaded state goes to the ShowExplorerInstance overload that takes a state, and
    /// the result is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadExplorerFromFile(SceneExplorerView.SceneExplorerManager* manager, MaxSDK.Util.Path* aConfigFilePath)
    {
        bool result;
        if (IsPathEmpty(aConfigFilePath))
        {
            result = false;
        }
        else
        {
            ExplorerManagement.IExplorerIO explorerIO = CreateIniExplorerIO(GetSceneExplorerFactory(), aConfigFilePath);
            MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState sceneExplorerCustomizationState = new MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState();
            if (!explorerIO.ReadCustomizationState(sceneExplorerCustomizationState))
            {
                result = false;
            }
            else
            {
                ShowExplorerInstance(manager, (MaxCustomControls.ExplorerCustomizationState)sceneExplorerCustomizationState);
                result = true;
            }
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadExplorerState(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* aExplorerName, MaxSDK.Util.Path* aConfigFilePath)
    {
        return LoadExplorerState(manager, FindExplorerInstance(manager, new string(GetStdVectorChars(aExplorerName))), aConfigFilePath);
    }

    /// <summary>
    /// Loads INI state into an existing instance. The new state always replaces InstanceState, but
    /// it reaches the control at once only while the dialog is visible.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadExplorerState(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance anInstance, MaxSDK.Util.Path* aConfigFilePath)
    {
        bool result;
        if (null == anInstance || IsPathEmpty(aConfigFilePath))
        {
            result = false;
        }
        else
        {
            ExplorerManagement.IExplorerIO explorerIO = CreateIniExplorerIO(GetSceneExplorerFactory(), aConfigFilePath);
            MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState sceneExplorerCustomizationState = new MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState();
            if (!explorerIO.ReadCustomizationState(sceneExplorerCustomizationState))
            {
                result = false;
            }
            else
            {
                anInstance.InstanceState = sceneExplorerCustomizationState;
                bool instanceDialogVisible = anInstance.InstanceDialogVisible;
                if (instanceDialogVisible)
                {
                    anInstance.InstanceDialog.ExplorerControl.LoadState(sceneExplorerCustomizationState);
                }
                result = true;
            }
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadExplorerState(SceneExplorerView.SceneExplorerManager* manager, ThreadSlot* anExplorerName, ILoad* iLoad)
    {
        return LoadExplorerState(manager, FindExplorerInstance(manager, new string(GetStdVectorChars(anExplorerName))), iLoad);
    }

    /// <summary>
    /// Scene-file load into an existing instance. After a successful read the state is stored, the
    /// instance gets a name that no other instance holds, the state is loaded into the dialog's
    /// control, and the dialog's events and actions are attached.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadExplorerState(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance anInstance, ILoad* iLoad)
    {
        bool result;
        if (null != anInstance && iLoad != null)
        {
            ExplorerManagement.IExplorerIO explorerIO = CreateMaxFileExplorerIORead(GetSceneExplorerFactory(), iLoad);
            MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState sceneExplorerCustomizationState = new MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState();
            if (!explorerIO.ReadCustomizationState(sceneExplorerCustomizationState))
            {
                result = false;
            }
            else
            {
                anInstance.InstanceState = sceneExplorerCustomizationState;
                // forceNumbering is false, so the saved name is kept when free and a number is
                // added only on a clash.
                anInstance.InstanceName = MakeUniqueExplorerName(manager, sceneExplorerCustomizationState.InstanceName, false);
                // Unlike the path overload, this one has no visibility check, so the instance must
                // already have a dialog when this runs.
                anInstance.InstanceDialog.ExplorerControl.LoadState(sceneExplorerCustomizationState);
                // The as cast gives null when the dialog is not a SceneExplorerDialog, and that
                // null is passed to both attach calls.
                MaxCustomControls.SceneExplorerControls.SceneExplorerDialog sceneExplorerDialog = anInstance.InstanceDialog as MaxCustomControls.SceneExplorerControls.SceneExplorerDialog;
                AttachDialogEvents(manager, sceneExplorerDialog);
                AttachDialogActions(manager, sceneExplorerDialog);
                result = true;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Returns aName unchanged when no instance holds it and forceNumbering is false. Otherwise it
    /// appends a space and a counter starting at 1, and returns the first such name not in use.
    /// With "Layers" and "Layers 1" taken, it tries "Layers 1" and then returns "Layers 2". With
    /// forceNumbering true and "Layers" free, it returns "Layers 1".
    /// </summary>
    internal static unsafe string MakeUniqueExplorerName(SceneExplorerView.SceneExplorerManager* manager, string aName, [MarshalAs(UnmanagedType.U1)] bool forceNumbering)
    {
        SceneExplorerView.SceneExplorerInstance sceneExplorerInstance = FindExplorerInstance(manager, aName);
        string result;
        if (sceneExplorerInstance == null && !forceNumbering)
        {
            result = aName;
        }
        else
        {
            string format = aName + " {0}";
            // The counter grows by one for each taken name and stops at the first free one.
            ulong n = 1UL;
            string text;
            do
            {
                text = string.Format(format, n);
                n += 1UL;
            }
            while (FindExplorerInstance(manager, text) != null);
            result = text;
        }
        return result;
    }

    /// <summary>
    /// Removes the property by its managed name from the registry returned by
    /// SceneExplorer.NodePropertyRegistry.GetInstance. The manager argument is not read.
    /// </summary>
    internal static unsafe void RemoveNodeProperty(SceneExplorerView.SceneExplorerManager* manager, char* propertyName)
    {
        ((ExplorerFramework.PropertyRegistry)SceneExplorer.NodePropertyRegistry.GetInstance()).RemoveProperty(new string(propertyName));
    }

    internal static unsafe int GetExplorerDefaultCount(SceneExplorerView.SceneExplorerManager* manager)
    {
        List<SceneExplorerView.ExplorerDefaultInfo> managedDefaultValues = GetExplorerDefaults(manager);
        // Gives 0 when GetExplorerDefaults returns null, so a missing list and an empty one look
        // the same to callers.
        return (managedDefaultValues != null) ? managedDefaultValues.Count : 0;
    }

    /// <summary>
    /// Does nothing unless the instance, dialog, state and frame all exist. The frame takes the
    /// stored dock state first. Only when that leaves it floating is the stored location applied,
    /// through SetExplorerLocation, which can still refuse an off-screen point.
    /// </summary>
    internal static unsafe void ApplyExplorerDockState(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.SceneExplorerInstance instance, MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState state)
    {
        if (instance != null && instance.InstanceDialog != null && state != null)
        {
            ManagedServices.WinFormsCUIFrame frame = ((MaxCustomControls.MaxForm)instance.InstanceDialog).Frame;
            if (frame != null)
            {
                frame.SetDockState(state.DockState);
                if (frame.IsFloating())
                {
                    Point formLocation = state.TopLevelControlState.FormLocation;
                    SetExplorerLocation(manager, instance, formLocation);
                }
            }
        }
    }

    /// <summary>
    /// Same free-and-zero steps as FreeExplorerInstanceHandle, for a slot whose handle targets a
    /// list of instances.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeExplorerListHandle(ControlHandle* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// A null target gives null. A target of any other type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe List<SceneExplorerView.SceneExplorerInstance> GetExplorerListTarget(ControlHandle* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (List<SceneExplorerView.SceneExplorerInstance>)gch.Target;
    }

    /// <summary>
    /// Same free-and-zero steps, for a slot whose handle targets a ManagerProxy.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeManagerProxyHandle(CacheEntry* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// A null target gives null. A target of any other type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SceneExplorerView.SceneExplorerManager.ManagerProxy GetManagerProxyTarget(CacheEntry* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (SceneExplorerView.SceneExplorerManager.ManagerProxy)gch.Target;
    }

    /// <summary>
    /// Reads the same kind of slot as GetExplorerInstanceHandleTarget and returns the same result.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SceneExplorerView.SceneExplorerInstance GetExplorerInstanceTarget(CacheSlot* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (SceneExplorerView.SceneExplorerInstance)gch.Target;
    }

    /// <summary>
    /// Begins a string slot. The module-load code casts its LanguageSupport pointers to ClipState*,
    /// so these helpers read and write the first 64 bits there, and the handle's target is the
    /// current load-failure message.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ClipState* AllocStringHandle(ClipState* e)
    {
        IntPtr v = (IntPtr)GCHandle.Alloc(null);
        *(long*)e = (long)v;
        return e;
    }

    /// <summary>
    /// Frees the string handle and zeroes the slot. After this, GetStringHandleTarget on the slot
    /// throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeStringHandle(ClipState* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Each load stage overwrites the message in place instead of allocating a new handle, so one
    /// Alloc and one Free cover the whole load.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ClipState* SetStringHandleTarget(ClipState* e, string t)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Target = t;
        return e;
    }

    /// <summary>
    /// Returns null while no message has been stored.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetStringHandleTarget(ClipState* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (string)gch.Target;
    }

    /// <summary>
    /// Form slot: allocate with an empty target, attach the form with SetManageFormHandleTarget,
    /// read it back with GetManageFormHandleTarget, and end with FreeManageFormHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe DataRecord* AllocManageFormHandle(DataRecord* e)
    {
        IntPtr v = (IntPtr)GCHandle.Alloc(null);
        *(long*)e = (long)v;
        return e;
    }

    /// <summary>
    /// Zeroing after Free means a later read of this slot throws instead of reaching a freed handle
    /// value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeManageFormHandle(DataRecord* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Replaces the form held by the slot; the slot's stored value stays the same.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DataRecord* SetManageFormHandleTarget(DataRecord* e, MaxCustomControls.SceneExplorerControls.ManageSceneExplorerForm t)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Target = t;
        return e;
    }

    [SecuritySafeCritical]
    internal static unsafe MaxCustomControls.SceneExplorerControls.ManageSceneExplorerForm GetManageFormHandleTarget(DataRecord* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (MaxCustomControls.SceneExplorerControls.ManageSceneExplorerForm)gch.Target;
    }

    /// <summary>
    /// Modal dialog slot, using the same allocate, set, get and free sequence as the other slots.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe DataBlock* AllocModalDialogHandle(DataBlock* e)
    {
        IntPtr v = (IntPtr)GCHandle.Alloc(null);
        *(long*)e = (long)v;
        return e;
    }

    /// <summary>
    /// Frees the modal dialog handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeModalDialogHandle(DataBlock* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Replaces the dialog held by the slot; the stored value is unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DataBlock* SetModalDialogHandleTarget(DataBlock* e, MaxCustomControls.SceneExplorerControls.ModalSceneExplorerDialog t)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Target = t;
        return e;
    }

    [SecuritySafeCritical]
    internal static unsafe MaxCustomControls.SceneExplorerControls.ModalSceneExplorerDialog GetModalDialogHandleTarget(DataBlock* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (MaxCustomControls.SceneExplorerControls.ModalSceneExplorerDialog)gch.Target;
    }

    /// <summary>
    /// Same body as GetModalDialogHandleTarget, so both give the same result for one slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe MaxCustomControls.SceneExplorerControls.ModalSceneExplorerDialog GetModalDialogHandleTargetAlt(DataBlock* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (MaxCustomControls.SceneExplorerControls.ModalSceneExplorerDialog)gch.Target;
    }

    /// <summary>
    /// String-list slot: frees the handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStringListHandle(DisplayContext* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// A null target gives null. A target of any other type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe List<string> GetStringListTarget(DisplayContext* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (List<string>)gch.Target;
    }

    /// <summary>
    /// Same body as GetStringListTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe List<string> GetStringListTargetAlt(DisplayContext* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (List<string>)gch.Target;
    }

    /// <summary>
    /// Modal instance slot: frees the handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeModalInstanceHandle(DataDescriptor* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Replaces the modal instance held by the slot; the stored value is unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DataDescriptor* SetModalInstanceHandleTarget(DataDescriptor* e, SceneExplorerView.ModalSceneExplorerInstance t)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Target = t;
        return e;
    }

    [SecuritySafeCritical]
    internal static unsafe SceneExplorerView.ModalSceneExplorerInstance GetModalInstanceHandleTarget(DataDescriptor* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (SceneExplorerView.ModalSceneExplorerInstance)gch.Target;
    }

    /// <summary>
    /// Explorer-defaults slot: frees the handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeExplorerDefaultHandle(DeferredItem* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        gch.Free();
        *(long*)e = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe List<SceneExplorerView.ExplorerDefaultInfo> GetExplorerDefaultListTarget(DeferredItem* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (List<SceneExplorerView.ExplorerDefaultInfo>)gch.Target;
    }

    /// <summary>
    /// Same body as GetExplorerDefaultListTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe List<SceneExplorerView.ExplorerDefaultInfo> GetExplorerDefaultListTargetAlt(DeferredItem* e)
    {
        IntPtr v = new IntPtr(*(long*)e);
        GCHandle gch = (GCHandle)v;
        return (List<SceneExplorerView.ExplorerDefaultInfo>)gch.Target;
    }

    /// <summary>
    /// Returns true when no reason has been recorded, which the uint.MaxValue marker shows.
    /// Otherwise it returns true for any recorded reason except 1 and 0, so a recorded 1 gives
    /// false and a recorded 3 gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeDllMainAttach()
    {
        bool reasonRecorded = Module1.__native_dllmain_reason != uint.MaxValue;
        bool result;
        if (!reasonRecorded)
        {
            result = true;
        }
        else
        {
            result = Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u;
        }
        return result;
    }

    /// <summary>
    /// Carries both the first failure and the one raised while cleaning up after it, so neither
    /// exception is lost.
    /// </summary>
    internal static void ThrowModuleLoadHandlerException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Keeps the underlying exception as the inner exception of the load exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Ignores the cookie and returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// In the default domain this is true until DefaultDomainInitialized is set. In any other
    /// domain it is true only while NativeInitialized is false and native startup is still in its
    /// uninitialized state.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunNativeExit()
    {
        bool result;
        if (IsInDefaultDomain() && !DefaultDomainInitialized)
        {
            result = true;
        }
        else
        {
            result = (IsInNonDefaultDomain() && !NativeInitialized && Module1.__native_startup_state == __enative_startup_state.__uninitialized);
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupDone()
    {
        return NativeStartupDone;
    }

    /// <summary>
    /// Each Reset helper from here to ResetProgressStateUnload returns one piece of load or unload
    /// state to its starting value: 0, false or None.
    /// </summary>
    internal static void ResetUnloadRegistered()
    {
        UnloadRegistered = 0;
    }

    internal static void ResetUnloadGuard()
    {
        UnloadGuard = 0;
    }

    internal static void ResetShutdownPending()
    {
        IsShutdownPending = false;
    }

    internal static void ResetProgressStateMain()
    {
        ProgressStateMain = b.Progress.State.None;
    }

    internal static void ResetProgressStateLoad()
    {
        ProgressStateLoad = b.Progress.State.None;
    }

    internal static void ResetProgressStateFinal()
    {
        ProgressStateFinal = b.Progress.State.None;
    }

    internal static void ResetProgressStateUnload()
    {
        ProgressStateUnload = b.Progress.State.None;
    }

    /// <summary>
    /// Stores the failure message before calling InitializeDefaultDomain. If that call throws, the
    /// text LoadNativeModule reads back names this stage.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void FailAppDomainInit(b.LanguageSupport* e)
    {
        SetStringHandleTarget((ClipState*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.InitializeDefaultDomain();
    }

    /// <summary>
    /// Stores its message before registering OnModuleUnload, so a failed registration is reported
    /// with this text.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FailUnloadRegistration(b.LanguageSupport* e)
    {
        SetStringHandleTarget((ClipState*)e, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(OnModuleUnload);
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Tears down in a fixed order. It runs the exit callback, clears DefaultDomainInitialized,
    /// and, only when the C runtime was set up, calls _cexit and resets the startup state to
    /// uninitialized. NativeInitialized is cleared last. The method returns 0 and does not read the
    /// cookie.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int RunExitCallback(void* cookie)
    {
        _exit_callback();
        DefaultDomainInitialized = false;
        if (CrtInitialized)
        {
            _cexit();
            Module1.__native_startup_state = __enative_startup_state.__uninitialized;
            CrtInitialized = false;
        }
        NativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Runs the unload work once per arming of UnloadGuard, and only after registration. The call
    /// that gets through drops one module reference, runs the app exit callback, and runs
    /// RunDomainUnload only when that reference was the last one. With a count of 2, the pass
    /// leaves 1 and skips RunDomainUnload.
    /// </summary>
    [PrePrepareMethod]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnModuleUnload(object source, EventArgs arguments)
    {
        // When UnloadRegistered is 0, && stops before the exchange, so the guard stays 0 in that
        // case.
        if (Module1.UnloadRegistered != 0 && Interlocked.Exchange(ref Module1.UnloadGuard, 1) == 0)
        {
            bool lastReference = Interlocked.Decrement(ref Module1.ModuleReferenceCount) == 0;
            Module1.RunAppExitCallback();
            if (lastReference)
            {
                Module1.RunDomainUnload();
            }
        }
    }

    /// <summary>
    /// Gives back the reference that LoadNativeModule took after a failed load, repeating
    /// OnModuleUnload's steps without its guard. If this cleanup itself throws, the exception is
    /// rethrown through ThrowModuleLoadHandlerException together with the original failure.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void ReleaseLoadFailure(b.LanguageSupport* e, Exception innerException)
    {
        try
        {
            bool lastReference = Interlocked.Decrement(ref Module1.ModuleReferenceCount) == 0;
            Module1.RunAppExitCallback();
            if (lastReference)
            {
                Module1.RunDomainUnload();
            }
        }
        catch (Exception arg)
        {
            Module1.ThrowModuleLoadHandlerException(innerException, arg);
        }
    }

    [SecurityCritical]
    internal static unsafe b.LanguageSupport* AllocLanguageSupportHandle(b.LanguageSupport* e)
    {
        // The message slot is allocated on the LanguageSupport pointer itself, reinterpreted as
        // ClipState*.
        Module1.AllocStringHandle((ClipState*)e);
        return e;
    }

    [SecurityCritical]
    internal static unsafe void FreeLanguageSupportHandle(b.LanguageSupport* e)
    {
        // Frees the message slot that AllocLanguageSupportHandle set up on the same pointer.
        Module1.FreeStringHandle((ClipState*)e);
    }

    /// <summary>
    /// Loads the module. It stores the generic failure message, takes one module reference and runs
    /// InitializeModule. On any exception it releases the reference if one was taken, then throws a
    /// module-load exception carrying the current message and the original exception.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void LoadNativeModule(b.LanguageSupport* e)
    {
        bool referenceTaken = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetStringHandleTarget((ClipState*)e, "The C++ module failed to load.\n");
            // The increment sits in the finally block of an empty try inside a constrained region,
            // so a thread abort cannot fall between the increment and setting referenceTaken.
            // Without this, a reference could be taken and never released.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref Module1.ModuleReferenceCount);
                referenceTaken = true;
            }
            Module1.InitializeModule(e);
        }
        catch (Exception ex)
        {
            // referenceTaken is still false when the failure came before the increment, so the
            // count is not lowered for a reference that was never added.
            if (referenceTaken)
            {
                Module1.ReleaseLoadFailure(e, ex);
            }
            // Reads back the message last stored in the slot, which a later stage may have
            // replaced.
            Module1.ThrowModuleLoadException(Module1.GetStringHandleTarget((ClipState*)e), ex);
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType GetValueTypeTarget()
    {
        ValueType result;
        // Returns null while ValueHandle is null.
        if (Module1.ValueHandle != null)
        {
            IntPtr value = new IntPtr(Module1.ValueHandle);
            result = (ValueType)GCHandle.FromIntPtr(value);
        }
        else
        {
            result = null;
        }
        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetValueHandleTarget(object value)
    {
        // ValueHandle is cleared before AllocValueHandle runs with the new object.
        Module1.ValueHandle = (void*)0L;
        Module1.AllocValueHandle(value);
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough]
    internal static bool HasValueHandle()
    {
        // True when GetValueLock returns an object.
        return Module1.GetValueLock() != null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void IncrementInitDepth()
    {
        // On the first call, when no lock object exists, one is created and the depth restarts at
        // 0 before counting. Every call then adds 1, so two calls starting from nothing leave
        // InitDepth at 2.
        if (!Module1.HasValueHandle())
        {
            Module1.SetValueHandleTarget(new object());
            Module1.InitDepth = 0;
        }
        Module1.InitDepth = Module1.InitDepth + 1;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void DecrementInitDepth()
    {
        // Subtracts 1 and frees the value handle when the count reaches 0, so every
        // IncrementInitDepth needs a matching DecrementInitDepth.
        Module1.InitDepth = Module1.InitDepth + -1;
        if (Module1.InitDepth == 0)
        {
            Module1.FreeValueHandle();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterValueMonitor()
    {
        // Enter and Exit must be balanced on the same thread; Monitor.Exit throws
        // SynchronizationLockException when the calling thread does not hold the lock.
        Monitor.Enter(Module1.GetValueLock());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitValueMonitor()
    {
        Monitor.Exit(Module1.GetValueLock());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterValueMonitor()
    {
        // Enters the monitor only when a lock object exists and reports whether it did, so false
        // means there was nothing to lock.
        bool result = false;
        if (Module1.HasValueHandle())
        {
            Module1.EnterValueMonitor();
            result = true;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitValueMonitor()
    {
        // Exits only when a lock object exists. A true result still requires that this thread
        // holds the lock.
        bool result = false;
        if (Module1.HasValueHandle())
        {
            Module1.ExitValueMonitor();
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginInitAtExit()
    {
        // Raises the depth first, which creates the lock object if needed, and then reports
        // whether a lock object exists.
        Module1.IncrementInitDepth();
        return Module1.HasValueHandle();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EndInitDepth()
    {
        // Ends one level of the depth started by BeginInitAtExit.
        Module1.DecrementInitDepth();
    }

    /// <summary>
    /// Sets up the module exit list. The 256 bytes from AllocHGlobal hold 32 eight-byte pointer
    /// entries on a 64-bit process. The start is stored encoded, and the end begins equal to it,
    /// meaning zero entries. Returns 1 after setup, and 0 when BeginInitAtExit reports no lock
    /// object.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (Module1.BeginInitAtExit())
        {
            IntPtr hglobal = Marshal.AllocHGlobal(256);
            Module1.OnExitBeginModule = (delegate*<void>*)Module1.EncodePointer(hglobal.ToPointer());
            // Start and end hold the same encoded value, so the list reads as empty until entries
            // are added.
            Module1.OnExitEndModule = Module1.OnExitBeginModule;
            Module1.ExitListSizeModule = 32UL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup for the per-domain list, but it returns 1 even when BeginInitAtExit reports no
    /// lock object and no list was created.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        if (Module1.BeginInitAtExit())
        {
            IntPtr hglobal = Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(hglobal.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32UL;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // ModuleHandle of the module that defines b.ThisModule. ResolveMethodPointer resolves its
        // tokens against this module.
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the incoming pointer value as a metadata method token, resolves it in the module from
    /// GetThisModuleHandle, and returns the method's native entry point. The token must belong to
    /// that module.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr functionPointer = Module1.GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
