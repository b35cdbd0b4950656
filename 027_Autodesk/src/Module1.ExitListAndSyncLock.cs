/*
 * Manages a depth-counted scope around a lazily created lock object and sets up exit-callback
 * lists. EnterSyncScope creates the object through evar when evat() yields null and counts nesting
 * in LockDepth, while ExitSyncScope counts down and calls evau when the count reaches zero. The
 * two _initatexit methods open a scope first, then allocate an unmanaged buffer whose encoded
 * pointer marks both the start and the end of the list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

using Autodesk.Revit.Exceptions;

using MODULE_NAME = b.ThisModule;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Nesting count of open sync scopes. It is reset to 0 only when a new lock object is created,
    /// so the first Enter yields 1.
    /// </summary>
    [FixedAddressValueType]
    internal static int LockDepth;

    [SuppressUnmanagedCodeSecurity()]
    [DllImport("kernel32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public unsafe static extern void* EncodePointer(void* Ptr);

    [SecuritySafeCritical()]
    [DebuggerStepThroughAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        int lNum = 0;
        // The lock counts as present whenever evat() returns non-null.
        if (evat() == null)
            lNum = 0;
        else
            lNum = 1;
        return (lNum != 0);
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute()]
    internal static void EnterSyncScope()
    {
        if (HasLockObject() == false)
        {
            evar(new Object());
            LockDepth = 0;
        }
        LockDepth = LockDepth + 1;
    }

    [DebuggerStepThroughAttribute,SecurityCritical]
    internal static void ExitSyncScope()
    {
        LockDepth = LockDepth + (-1);
        // Only the outermost exit reaches zero. For example, Enter, Enter, Exit, Exit moves the
        // count 1, 2, 1, 0 and calls evau once.
        if (LockDepth == 0)
            evau();
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute()]
    internal static void LockSyncObject()
    {
        // Monitor.Enter throws ArgumentNullException if evat() returns null, so call this only
        // after a scope has been entered; TryLockIfInitialized checks for the object first.
        Monitor.Enter(evat());
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute()]
    internal static void UnlockSyncObject()
    {
        Monitor.Exit(evat());
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryLockIfInitialized()
    {
        bool lNum = false;
        if (HasLockObject() == true)
        {
            // Returns true only when the lock was taken, so callers know whether they must unlock.
            LockSyncObject();
            lNum = true;
        }
        return lNum;
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryUnlockIfInitialized()
    {
        bool lNum = false;
        if (HasLockObject() == true)
        {
            UnlockSyncObject();
            lNum = true;
        }
        return lNum;
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureLockInitialized()
    {
        // The scope opened here stays open after this method returns; ReleaseSyncScope closes it.
        EnterSyncScope();
        return HasLockObject();
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute]
    internal static void ReleaseSyncScope()
    {
        ExitSyncScope();
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute]
    internal static unsafe int _initatexit_m()
    {
        int lNum = 0;
        if (EnsureLockInitialized())
        {
            // 0x100 bytes hold 0x20 eight-byte pointer slots, which matches the size of 32 set
            // below.
            IntPtr ptr = Marshal.AllocHGlobal(0x100);
            cqnk = (int)((delegate*<void>*)EncodePointer(ptr.ToPointer()));
            // Begin equals end, so the list starts empty.
            cqnl = cqnk;
            cqnj = 0x20L;
            lNum = 1;
        }
        return lNum;
    }

    [SecurityCritical]
    [DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_app_domain()
    {
        if (EnsureLockInitialized())
        {
            IntPtr ptr = Marshal.AllocHGlobal(0x100);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(ptr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 0x20L;
        }
        // Returns 1 even when no lock object is available, whereas _initatexit_m returns 0 in that
        // case.
        return 1;
    }

    [DebuggerStepThroughAttribute]
    internal static System.ModuleHandle GetCurrentModuleHandle()
    {
        return typeof(MODULE_NAME).Module.ModuleHandle;
    }

    [SecurityCritical()]
    [DebuggerStepThroughAttribute]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The pointer value is read as a metadata token of this module, and the native entry point
        // of the resolved method is returned.
        return (delegate*<void*>)GetCurrentModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
    }

}
