// Stands in for the native half of the 3D-content host's main program and the C++ run-time linked
// into it: the native globals and functions that the managed half (001_part) uses and the
// decompiled file does not declare. Internal to the assembly; the externs are native code of the
// program's own image (no library), as the file's other in-image natives are.
using System.Runtime.CompilerServices;
using System.Security;

internal static unsafe partial class Module1
{
    // The run-time's start-up flags and counters.
    internal static bool xe;
    internal static bool xg;
    internal static bool xh;
    internal static bool xl;
    internal static int xi;
    internal static uint __native_dllmain_reason;
    internal static __enative_startup_state __native_startup_state;

    // The process-wide exit list: begin (encoded), end and capacity.
    internal static delegate*<void>* xt;
    internal static delegate*<void>* xu;
    internal static ulong xs;

    // The host application services object, made by acv.
    internal static HostApplicationServicesImp* rl;

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void aav(AppUI* p0, int p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void aaw(AppUI* p0, int p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void acg(MaxApp.ApplicationMenuBuilder* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void acv();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void acy();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern bool acz();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ConstructManagedAssemblyLoaderBase(MaxApp.ManagedAssemblyLoader* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern bool aha();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern bool ahb();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ahe();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ahs(b.LanguageSupport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void ahv();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();
}
