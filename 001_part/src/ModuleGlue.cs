using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using Autodesk.Windows;
using Autodesk.Windows.ToolBars;

// The managed helpers of Module1 that the decompiled file calls and does not hold: the module lock,
// the construction of the plug-in loader and the quick access toolbar's standard buttons.
internal static unsafe partial class Module1
{
    /// <summary>
    /// The module lock object, or null while there is none.
    /// </summary>
    internal static object aii()
    {
        object handle = GetLockHandle();
        return handle == null ? null : ((GCHandle)handle).Target;
    }

    /// <summary>
    /// Keeps the lock object in lockHandle.
    /// </summary>
    internal static void aih(object value)
    {
        lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    /// <summary>
    /// Frees the lock object once its last reference is released.
    /// </summary>
    internal static void aij()
    {
        object handle = GetLockHandle();
        if (handle != null)
        {
            ((GCHandle)handle).Free();
            lockHandle = null;
        }
    }

    /// <summary>
    /// Constructs the host's managed-assembly loader in place: after the native part (its vtable)
    /// comes the handle of the AssemblyLoader.Loader that loads the plug-in assemblies.
    /// </summary>
    internal static MaxApp.ManagedAssemblyLoader* aff(MaxApp.ManagedAssemblyLoader* d)
    {
        ConstructManagedAssemblyLoaderBase(d);
        ec* loader = (ec*)((long*)d + 1);
        AllocLoaderHandle(loader);
        SetLoaderTarget(loader, new AssemblyLoader.Loader());
        return d;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ec* AllocLoaderHandle(ec* d)
    {
        System.IntPtr pvManagedLoader =
        (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)d = (long)pvManagedLoader;
        return d;
    }

    /// <summary>
    /// Puts the standard button for a command on the quick access toolbar; pressing it sends the
    /// host's menu command. Undo and redo get history buttons, set up by InitializeUndoButton and
    /// InitializeRedoButton. Null while there is no toolbar.
    /// </summary>
    internal static RibbonItem adq(HostApplicationServicesImp* d, QuickAccessStandardCommands command,
    int commandId, int flags)
    {
        var toolBar = ComponentManager.QuickAccessToolBar;
        if (toolBar == null)
        {
            return null;
        }
        RibbonItem item;
        if (command == QuickAccessStandardCommands.Undo)
        {
            var undoButton = new ToolBarHistoryButton();
            InitializeUndoButton(undoButton);
            item = undoButton;
        }
        else if (command == QuickAccessStandardCommands.Redo)
        {
            var redoButton = new ToolBarHistoryButton();
            InitializeRedoButton(redoButton);
            item = redoButton;
        }
        else
        {
            item = new RibbonItem { CommandHandler = new QATCommands.ApplicationCommand(commandId) };
        }
        toolBar.Items.Add(item);
        return item;
    }

    /// <summary>
    /// A change of the quick access toolbar's items is passed on to the host.
    /// </summary>
    internal static void afz(object sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateHost(GetHostApplicationServices());
    }
}
