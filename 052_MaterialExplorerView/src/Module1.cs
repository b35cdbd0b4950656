/*
 * Connects a native host to the managed Material Explorer. The extern declarations reach exports
 * of the MaxNative library and of user32. The static methods that take a native thisPtr act as
 * callbacks for native objects: most ignore thisPtr and forward to the manager returned by
 * MaterialExplorerManager.GetManager, so they all act on that manager's state. Two sets of helpers
 * keep a GCHandle in the first eight bytes of a native block, which lets native code hold a
 * managed dialog or explorer. A handle must already be in the slot before its target is set or
 * read, and freeing it writes zero back.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Gathers native imports and native-callable managed entry points in one unsafe static class, so
/// every pointer signature below can use raw native layouts without wrapper types.
/// </summary>
internal unsafe static class Module1 {
    /// <summary>
    /// Imports from MaxNative use Cdecl with SetLastError, so Marshal.GetLastWin32Error reports the
    /// error from this call and not from a later runtime call. SuppressUnmanagedCodeSecurity skips
    /// the per-call permission stack walk. Pointer parameters are blittable, so the address reaches
    /// native code unchanged and nothing is copied or converted.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeOutOfRangeException(MaxSDK.Util.OutOfRangeException* exception);

    /// <summary>
    /// PreserveSig keeps the signature exactly as written, so the returned pointer comes back as a
    /// raw value and is not turned into an exception or rewritten by the runtime.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.AssetManagement.AssetId* CloneAssetId(MaxSDK.AssetManagement.AssetId* assetId);

    /// <summary>
    /// Takes two native exception blocks and returns a pointer; both inputs stay owned by the
    /// caller, because nothing here allocates or frees them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.OutOfRangeException* AssignOutOfRangeException(MaxSDK.Util.OutOfRangeException* target, MaxSDK.Util.OutOfRangeException* source);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaterialExplorerView.MaterialExplorerExtendedViewport* GetExtendedViewport();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void BeginViewportUpdate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void EndViewportUpdate();

    /// <summary>
    /// Works purely on native string objects; a managed string is only produced when a char pointer
    /// from one of the buffer accessors is copied with new string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* ConcatenateWideStrings(WStr* target, WStr* source);

    /// <summary>
    /// Releases a native wide string; any char pointer obtained from it through GetWideStringBuffer
    /// must not be read after this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeWideString(WStr* value);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Interface* GetCOREInterface();

    /// <summary>
    /// Takes a path and a wide string by pointer and returns a path pointer, so the path can be
    /// built up one part at a time without a managed copy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* AppendPath(MaxSDK.Util.Path* path, WStr* value);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreePath(MaxSDK.Util.Path* path);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WStr* CopyWideString(WStr* value, uint resourceId);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HoldSuspend* AdjustHoldSuspend(HoldSuspend* holdSuspend, int suspend);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseHoldSuspend(HoldSuspend* holdSuspend);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DADMgr* CreateDadManager(DADMgr* manager);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyDadManager(DADMgr* manager);

    /// <summary>
    /// The int result follows the native convention in which any nonzero value means true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsMtlBase(Animatable* animatable);

    /// <summary>
    /// The two bool parameters are marshalled as U1, so each crosses as one byte to match a native
    /// one-byte bool, not the default four-byte Win32 BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EvaluateMtlReference(Mtl* material, Mtl* other, ReferenceTarget* target, int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool first, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool second);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EvaluateTexmapReference(Texmap* texmap, Texmap* other, ReferenceTarget* target, int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag);

    /// <summary>
    /// user32 expects the point in the window's client coordinates and rewrites the same tagPOINT
    /// in place with screen coordinates; a zero return means the conversion failed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ClientToScreen(HWND__* hWnd, tagPOINT* point);

    /// <summary>
    /// The int pointer gives the native side a place to write an extra integer alongside the
    /// returned target, so the caller must pass valid writable memory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ReferenceTarget* GetReferenceTargetAt(ReferenceTarget* target, int index, int* slot);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ReferenceTarget* GetReferenceTargetSlot(ReferenceTarget* target, int index, int* slot);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CompareReferenceTargets(ReferenceTarget* target, ReferenceTarget* other, int index);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MatchReferenceTargets(ReferenceTarget* target, ReferenceTarget* other, int index);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetReferenceTarget(ReferenceTarget* target, ReferenceTarget* other, int index);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReplaceReferenceTarget(ReferenceTarget* target, ReferenceTarget* other, int index);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseReferenceTarget(ReferenceTarget* target);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe RefResult RemoveReferenceTarget(ReferenceTarget* target);

    /// <summary>
    /// Frees memory that came from the native allocator; it is not to be used for managed or
    /// GCHandle-backed memory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNativeBuffer(void* buffer);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNativeBlock(void* block);

    /// <summary>
    /// Both arguments are plain ints and no pointer crosses the boundary, so this call needs no
    /// unsafe context.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void SetSaveRequiredFlag(int required, int flag);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DADMgr* GetDadManagerForWindow(HWND__* hWnd);

    /// <summary>
    /// Returns a pointer to 16-bit characters, because C# char is a UTF-16 code unit; it stays
    /// valid only as long as the WStr it came from.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetWideStringBuffer(WStr* value);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseHold(Hold* hold);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetHoldValue(Hold* hold);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetHoldName(Hold* hold, char* name);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisposeHold(Hold* hold);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Class_ID* CopyClassId(Class_ID* classId, uint partA, uint partB);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ViewWindowMetaData* InitViewWindowMetaData(ViewWindowMetaData* metaData, ViewWindowMetaData.CreationTypeEnum creationType);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaxSDK.Util.Path* GetPathFromFactory(MaterialExplorerView.MaterialExplorerFactory* factory);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IPathConfigMgr* GetPathConfigManager();

    /// <summary>
    /// The returned char pointer is read by CreateIniExplorerIo with new string, which copies
    /// characters up to the first NUL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetPathString(MaxSDK.Util.Path* path);

    /// <summary>
    /// Buffer length and written count are unsigned 32-bit values; the count comes back through the
    /// uint pointer, which must point to writable memory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IOResult SaveToStream(ISave* iSave, int* buffer, uint size, uint* written);

    /// <summary>
    /// Mirrors SaveToStream: the number of items actually read is written through the last pointer,
    /// and it can be smaller than size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IOResult LoadFromStream(ILoad* iLoad, int* buffer, uint size, uint* read);

    /// <summary>
    /// Inverse of ClientToScreen: rewrites the point in place from screen coordinates into the
    /// window's client coordinates.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ScreenToClient(HWND__* hWnd, tagPOINT* point);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MaterialExplorerView.MaterialExplorerFactory* GetMaterialExplorerFactory();

    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetCapture(HWND__* hWnd);

    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetParent(HWND__* hWnd);

    /// <summary>
    /// Size is a 64-bit unsigned value, so it takes the full range of a native size on 64-bit
    /// processes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateNativeMemory(ulong size);

    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetParent(HWND__* hWndChild, HWND__* hWndNewParent);

    /// <summary>
    /// The return is marshalled as U1, so only one byte of the native result is read as the bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsPathValid(MaxSDK.Util.Path* path);

    /// <summary>
    /// tagPOINT is passed by value here, so native code gets its own copy and cannot change the
    /// caller's point.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ShowContextMenu(HWND__* hWnd, DADMgr* manager, tagPOINT point, int x, int y, int flags, ushort key);

    [System.Runtime.InteropServices.DllImport("MaxNative", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int HandleMouseDrag(HWND__* hWnd, tagPOINT start, tagPOINT current, int flags);

    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetCapture();

    /// <summary>
    /// Per Win32, the sign bit of the short result is set while the key is down, so a negative
    /// return means the key is pressed at the moment of the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern short GetAsyncKeyState(int key);

    /// <summary>
    /// Takes a 32-bit value, so any value written through it must fit in an int;
    /// EmbedDialogInWindow passes int.MinValue.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetWindowLongW(HWND__* hWnd, int index, int newLong);

    /// <summary>
    /// Returns nonzero only while the handle refers to an existing window, which lets callers check
    /// a parent before reparenting into it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(HWND__* hWnd);

    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int ReleaseCapture();

    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int GetSystemMetrics(int index);

    /// <summary>
    /// A nonzero repaint argument makes the window redraw after the move; for a child window the
    /// coordinates are relative to the parent's client area.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MoveWindow(HWND__* hWnd, int x, int y, int width, int height, int repaint);

    /// <summary>
    /// The bool result crosses to native code as a single byte, as for all the callbacks below that
    /// return bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OpenMaterialExplorerNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr)
    {
      // thisPtr is ignored; the manager's result is returned as is, so native code sees false
      // whenever the manager could not open the explorer.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().OpenMaterialExplorer();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CloseMaterialExplorerNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr)
    {
      // Starts as false so that a skipped close still reports failure to the native caller.
      bool result = false;
      MaterialExplorerView.MaterialExplorerManager manager = MaterialExplorerView.MaterialExplorerManager.GetManager();
      // The close is refused while the explorer is hosted in a viewport. For example, with the
      // explorer shown in a viewport, CloseMaterialExplorer is never called and false is returned,
      // so the explorer stays open.
      if(!manager.IsMaterialExplorerInViewport())
        result = manager.CloseMaterialExplorer();

      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMaterialExplorerOpenNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr)
    {
      // Reports the manager's own open state; thisPtr plays no part.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().IsMaterialExplorerOpen();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SaveMaterialExplorerNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr, MaxSDK.Util.Path* aConfigFilePath)
    {
      // Passes the native path pointer straight to the manager without copying, so the path must
      // stay valid for the whole call.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().SaveMaterialExplorer(aConfigFilePath);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool LoadMaterialExplorerNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr, MaxSDK.Util.Path* aConfigFilePath)
    {
      // Counterpart of the save callback: the same config path pointer goes to the manager, which
      // returns whether loading succeeded.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().LoadMaterialExplorer(aConfigFilePath);
    }

    internal unsafe static IOResult SaveMaterialExplorerToFileNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr, ISave* iSave)
    {
      // Returns the manager's IOResult unchanged, so the native save code sees exactly the status
      // the manager produced.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().SaveMaterialExplorerToFile(iSave);
    }

    internal unsafe static IOResult LoadMaterialExplorerFromFileNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr, ILoad* iLoad)
    {
      // Like the save path: the native ILoad is handed over, and the IOResult goes back to the
      // native loader untouched.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().LoadMaterialExplorerFromFile(iLoad);
    }

    internal unsafe static DADMgr* GetMaterialExplorerDadManagerNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr, HWND__* hwnd)
    {
      // Returns a native drag-and-drop manager pointer obtained from the managed manager for the
      // given window handle.
      return MaterialExplorerView.MaterialExplorerManager.GetManager().GetMaterialExplorerDADMgr(hwnd);
    }

    internal unsafe static void RefreshMaterialExplorerNative(MaterialExplorerView.FPMaterialExplorerManager* thisPtr)
    {
      // Forwards straight to the manager's UI refresh; no native state is touched here.
      MaterialExplorerView.MaterialExplorerManager.GetManager().RefreshUI();
    }

    internal unsafe static int HitTestDadManager(MaterialExplorerView.MaterialExplorerDADMgr* thisPtr, HWND__* hwnd, tagPOINT p, uint type)
    {
      // Returns zero for every window, point and type, so no hit test done through this
      // drag-and-drop manager ever reports a hit.
      return 0;
    }

    internal unsafe static int GetDadManagerCapabilities(MaterialExplorerView.MaterialExplorerDADMgr* thisPtr)
    {
      // Returns the fixed value 8 on every call, whatever thisPtr is.
      return 8;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeMaterialDialogHandle(NativeBlock8B* thisPtr)
    {
      // The block's first eight bytes hold the GCHandle's IntPtr form, read here as a long.
      System.IntPtr handleValue = new IntPtr(*(long*)thisPtr);
      // The explicit IntPtr-to-GCHandle conversion behaves like GCHandle.FromIntPtr: a zero value
      // throws InvalidOperationException, so a slot that was already freed cannot be freed again.
      global::System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Releases the handle so the dialog it referred to can be collected. The next statement then
      // zeroes the slot, so later reads fail at the conversion and do not use a released handle.
      thisRef.Free();
      *(long*)thisPtr = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static NativeBlock8B* SetMaterialDialogHandleTarget(NativeBlock8B* thisPtr, MaxCustomControls.MaterialExplorerControls.MaterialExplorerDialog value)
    {
      // Reads the existing handle from the slot; the slot must already hold an allocated handle,
      // because none is created here.
      IntPtr handleValue = new System.IntPtr(*(long*)thisPtr);
      System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Changing Target keeps the handle's value, so the native slot does not need rewriting; the
      // old dialog loses the reference this handle gave it.
      thisRef.Target = value;
      // Returns the same block pointer that was passed in, so a native caller can chain the
      // assignment.
      return thisPtr;
    }

    [SecuritySafeCritical]
    internal unsafe static MaxCustomControls.MaterialExplorerControls.MaterialExplorerDialog GetMaterialDialogFromHandle(NativeBlock8B* thisPtr)
    {
      // Rebuilds the handle from the slot without freeing it, so the handle stays valid after the
      // read.
      IntPtr handleValue = new System.IntPtr(*(long*)thisPtr);
      System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // The cast throws InvalidCastException if the handle's target is not a
      // MaterialExplorerDialog; a null target is returned as null.
      return (MaxCustomControls.MaterialExplorerControls.MaterialExplorerDialog)thisRef.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static MaxCustomControls.MaterialExplorerControls.MaterialExplorerDialog GetMaterialDialogTarget(NativeBlock8B* thisPtr)
    {
      System.IntPtr handleValue = new System.IntPtr(*(long*)thisPtr);
      System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Same lookup as GetMaterialDialogFromHandle: the handle in the slot is read and its target
      // cast to the dialog type without changing the slot.
      return (MaxCustomControls.MaterialExplorerControls.MaterialExplorerDialog)thisRef.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeExplorerHandle(NativeBlock8A* thisPtr)
    {
      // Same slot layout as the dialog block: a GCHandle stored as a 64-bit value at offset zero.
      System.IntPtr handleValue = new IntPtr(*(long*)thisPtr);
      global::System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Frees the explorer's handle, after which the following statement zeroes the slot; a second
      // free then throws at the conversion above.
      thisRef.Free();
      *(long*)thisPtr = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static NativeBlock8A* SetExplorerHandleTarget(NativeBlock8A* thisPtr, ExplorerFramework.Explorer value)
    {
      // The slot must hold a live handle, because only its target is replaced here.
      IntPtr handleValue = new System.IntPtr(*(long*)thisPtr);
      System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Points the existing handle at the new explorer; the handle value in native memory stays
      // the same.
      thisRef.Target = value;
      return thisPtr;
    }

    [SecuritySafeCritical]
    internal unsafe static ExplorerFramework.Explorer GetExplorerFromHandle(NativeBlock8A* thisPtr)
    {
      IntPtr handleValue = new System.IntPtr(*(long*)thisPtr);
      System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Throws InvalidCastException if the target is not an ExplorerFramework.Explorer, and
      // returns null if no target is set.
      return (ExplorerFramework.Explorer)thisRef.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static ExplorerFramework.Explorer GetExplorerTarget(NativeBlock8A* thisPtr)
    {
      IntPtr handleValue = new System.IntPtr(*(long*)thisPtr);
      System.Runtime.InteropServices.GCHandle thisRef = (global::System.Runtime.InteropServices.GCHandle)handleValue;
      // Same read as GetExplorerFromHandle; the handle stays allocated and the slot unchanged.
      return (ExplorerFramework.Explorer)thisRef.Target;
    }

    internal unsafe static ViewWindowMetaData* InitViewportMetaData(MaterialExplorerView.MaterialExplorerExtendedViewport* thisPtr, ViewWindowMetaData* pRetValue)
    {
      // Fills the caller's buffer in place, using the enum's zero value because default of an enum
      // is zero; thisPtr is not used.
      InitViewWindowMetaData(pRetValue, default(ViewWindowMetaData.CreationTypeEnum));
      // Returns the caller's own buffer pointer, so the native caller gets the filled result at
      // the address it supplied.
      return pRetValue;
    }

    internal unsafe static Class_ID* InitViewportClassId(MaterialExplorerView.MaterialExplorerExtendedViewport* thisPtr, Class_ID* pRetValue)
    {
      // Writes two fixed 32-bit parts into the caller's buffer, so every call gives the same class
      // id no matter which viewport instance asks.
      CopyClassId(pRetValue, 452216378u, 1017857147u);
      return pRetValue;
    }

    internal unsafe static void CloseMaterialExplorerIfHandle(MaterialExplorerView.MaterialExplorerExtendedViewport* thisPtr, HWND__* hWnd)
    {
      global::MaterialExplorerView.MaterialExplorerManager manager = global::MaterialExplorerView.MaterialExplorerManager.GetManager();
      // Closes the explorer only when the manager exists and its window handle is the very window
      // passed in; for any other window, or a null manager, nothing happens.
      if(manager != null && (void*)(manager.GetMaterialExplorerHWND()) == (void*)hWnd)
        manager.CloseMaterialExplorer();

    }

    internal unsafe static int IsViewportMaterialExplorerClosed(MaterialExplorerView.MaterialExplorerExtendedViewport* thisPtr)
    {
      // Uses an int and not a bool because the native side reads a plain int, with 1 meaning
      // closed.
      int result;
      global::MaterialExplorerView.MaterialExplorerManager manager = global::MaterialExplorerView.MaterialExplorerManager.GetManager();
      // Returns 1 only when a manager exists and reports the explorer as not open. A null manager
      // gives 0, so it counts as not closed.
      if(manager != null && !manager.IsMaterialExplorerOpen())
        result = 1;
      else
        result = 0;

      return result;
    }

    internal unsafe static global::ExplorerManagement.IExplorerIO CreateIniExplorerIo(MaterialExplorerView.MaterialExplorerFactory* thisPtr, MaxSDK.Util.Path* aFileName)
    {
      // new string copies the path characters up to the first NUL, so the INI reader keeps its own
      // managed copy and does not depend on the native path after this returns.
      return new global::ExplorerManagement.INIExplorerIO(new string(GetPathString(aFileName)));
    }

    internal unsafe static void ResetMaterialExplorerCallback(void* param, NotifyInfo* info)
    {
      // Ignores both the parameter and the notification info, so every notification routed here
      // resets the explorer the same way.
      global::MaterialExplorerView.MaterialExplorerManager.GetManager().ResetMaterialExplorer();
    }

    internal unsafe static void EmbedDialogInWindow(MaxCustomControls.ExplorerContainer dialog, HWND__* hParentWnd, int posX, int posY, int width, int height)
    {
      // Does nothing when the dialog's handle is reported as an extended viewport, so a container
      // already hosted that way is never reparented.
      if(!ManagedServices.AppSDK.IsExtendedViewport(dialog.Handle))
      {
        IntPtr dialogHandle = dialog.Handle;
        // Turns the managed window handle into the native HWND pointer type that the user32
        // imports expect.
        HWND__* hwnd = (HWND__*)dialogHandle.ToPointer();
        // Skips the whole embedding when the parent is not an existing window, so a stale parent
        // handle leaves the dialog as it was.
        if(IsWindow(hParentWnd) != 0)
        {
          // Writes int.MinValue at index -16 before the window is shown. The order matters: the
          // value is set, then the window is shown, then it is reparented, and the move comes last
          // so the final position is taken in the new parent's coordinates.
          SetWindowLongW(hwnd, -16, -2147483648);
          // Shows the container without blocking, so control returns here to finish the
          // reparenting and placement.
          dialog.ShowModeless();
          // Makes the native window the parent; from now on, posX and posY are taken relative to
          // that parent's client area.
          SetParent(hwnd, hParentWnd);
          // Places and sizes the dialog inside the parent; the final 1 requests a repaint, so the
          // embedded dialog is redrawn at its new size.
          MoveWindow(hwnd, posX, posY, width, height, 1);
        }
      }
    }
}
