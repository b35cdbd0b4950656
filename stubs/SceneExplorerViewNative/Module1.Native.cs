// Stands in for the parts of the Scene Explorer view's module that are native: the functions of the
// host's native core and of the view's native half that the managed code calls and that are not
// declared (in the host's native module "MaxNative", not here), and the C runtime's module start-up
// state and its managed start-up helpers, in plain form.
using System;
using System.Runtime.InteropServices;

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized,
}

internal partial class Module1
{
    // The view's native half: the manager singleton, the module's registrations and the native
    // objects the managed code hands pointers to.
    [DllImport("MaxNative")]
    internal static extern unsafe SceneExplorerView.SceneExplorerManager* GetTheManager();

    [DllImport("MaxNative")]
    internal static extern unsafe SceneExplorerView.SceneExplorerManager* GetSceneExplorerManager();

    [DllImport("MaxNative")]
    internal static extern void ReleaseTheManager();

    [DllImport("MaxNative")]
    internal static extern void InitializeSceneExplorerModule();

    [DllImport("MaxNative")]
    internal static extern void ShutdownSceneExplorerModule();

    [DllImport("MaxNative")]
    internal static extern unsafe SceneExplorerView.SceneExplorerFactory* GetSceneExplorerFactory();

    [DllImport("MaxNative")]
    internal static extern unsafe MaxSDK.Util.Path* GetDefaultExplorerConfigPath(SceneExplorerView.SceneExplorerFactory* factory);

    [DllImport("MaxNative")]
    internal static extern unsafe SceneExplorerView.SceneExplorerActionTable* GetSceneExplorerActionTable();

    [DllImport("MaxNative")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ApplyModalConfigurationPolicy(SceneExplorerView.SceneExplorerManager* manager, SceneExplorerView.ModalSceneExplorerConfigurationPolicy* policy);

    [DllImport("MaxNative")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsNodePreSelected(SceneExplorerView.ModalSceneExplorerConfigurationPolicy* policy, Animatable* node);

    [DllImport("MaxNative")]
    internal static extern unsafe void HandleNotification(SceneExplorerView.SceneExplorerManager* manager);

    [DllImport("MaxNative")]
    internal static extern unsafe void InstanceRenamed(SceneExplorerView.SceneExplorerManager* manager);

    /// <summary>Builds the function-publishing base of an explorer's native interface object.</summary>
    [DllImport("MaxNative")]
    internal static extern unsafe SceneExplorerView.FPSceneExplorerInstance* InitFnPubInstance(SceneExplorerView.FPSceneExplorerInstance* memory);

    [DllImport("MaxNative")]
    internal static extern unsafe void ReleaseFnPubInstance(SceneExplorerView.FPSceneExplorerInstance* instance);

    // The C runtime's module state.
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static bool NativeInitialized;
    internal static bool DefaultDomainInitialized;
    internal static bool CrtInitialized;
    internal static bool NativeStartupDone;
    internal static int ModuleReferenceCount;
    internal static unsafe delegate*<void>* OnExitBeginModule;
    internal static unsafe delegate*<void>* OnExitEndModule;
    internal static ulong ExitListSizeModule;

    internal static bool IsInDefaultDomain()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    internal static bool IsInNonDefaultDomain()
    {
        return !AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    internal static void InitializeDefaultDomain()
    {
        DefaultDomainInitialized = true;
    }

    internal static unsafe void InitializeModule(b.LanguageSupport* languageSupport)
    {
        NativeInitialized = true;
        NativeStartupDone = true;
    }

    /// <summary>Drops the module's exit list. Nothing registers an exit function on it (it stays
    /// empty from _initatexit_m on), so there is none to run.</summary>
    internal static unsafe void _app_exit_callback()
    {
        OnExitBeginModule = OnExitEndModule = null;
    }

    internal static void _exit_callback()
    {
        _app_exit_callback();
    }

    internal static void RunDomainUnload()
    {
        _exit_callback();
    }

    /// <summary>The object that the module's start-up lock is taken on; null when none was made.</summary>
    internal static unsafe object GetValueLock()
    {
        return ValueHandle == null ? null : GCHandle.FromIntPtr(new IntPtr(ValueHandle)).Target;
    }

    internal static unsafe void AllocValueHandle(object value)
    {
        ValueHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe void FreeValueHandle()
    {
        if (ValueHandle != null)
        {
            GCHandle.FromIntPtr(new IntPtr(ValueHandle)).Free();
            ValueHandle = null;
        }
    }
}
