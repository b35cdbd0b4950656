using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ExplorerFramework;
using ExplorerManagement;
using MaxCustomControls;
using MaxCustomControls.SceneExplorerControls;
using SceneExplorerView;

/// <summary>
/// The managed members of the Scene Explorer manager: the named explorers, their defaults, their
/// windows and their storage. The native manager keeps its managed objects in handle blocks at the
/// offsets below.
/// </summary>
internal partial class Module1
{
    private const int ExplorerListOffset = 0;
    private const int ManagerProxyOffset = 8;
    private const int ExplorerDefaultsOffset = 16;
    private const int LastFocusedNameOffset = 24;
    private const int PendingInstanceOffset = 32;

    /// <summary>Where an explorer's native interface object keeps the handle of its explorer.</summary>
    internal const int FnPubInstanceHandleOffset = 24;

    private const string DefaultExplorerName = "Scene Explorer";

    /// <summary>Set once the host reports that it has started; notifications before that are ignored.</summary>
    internal static bool SystemStarted;

    internal static unsafe List<SceneExplorerInstance> GetExplorerInstances(SceneExplorerManager* manager)
    {
        return GetExplorerListTarget((ControlHandle*)((byte*)manager + ExplorerListOffset));
    }

    internal static unsafe SceneExplorerManager.ManagerProxy GetManagerProxy(SceneExplorerManager* manager)
    {
        return GetManagerProxyTarget((CacheEntry*)((byte*)manager + ManagerProxyOffset));
    }

    internal static unsafe List<ExplorerDefaultInfo> GetExplorerDefaults(SceneExplorerManager* manager)
    {
        return GetExplorerDefaultListTarget((DeferredItem*)((byte*)manager + ExplorerDefaultsOffset));
    }

    internal static unsafe string GetLastFocusedExplorerName(SceneExplorerManager* manager)
    {
        return GetStringHandleTarget((ClipState*)((byte*)manager + LastFocusedNameOffset));
    }

    internal static unsafe void SetLastFocusedExplorerName(SceneExplorerManager* manager, string name)
    {
        SetStringHandleTarget((ClipState*)((byte*)manager + LastFocusedNameOffset), name);
    }

    internal static unsafe SceneExplorerInstance GetPendingExplorerInstance(SceneExplorerManager* manager)
    {
        return GetExplorerInstanceTarget((CacheSlot*)((byte*)manager + PendingInstanceOffset));
    }

    internal static unsafe SceneExplorerInstance FindExplorerInstance(SceneExplorerManager* manager, string anExplorerName)
    {
        return GetExplorerInstances(manager).Find(new InstanceNameMatch(anExplorerName).ThePredicate);
    }

    internal static unsafe ExplorerDefaultInfo FindExplorerDefaultInfo(SceneExplorerManager* manager, string anExplorerName)
    {
        List<ExplorerDefaultInfo> defaults = GetExplorerDefaults(manager);
        return defaults == null ? null : defaults.Find(info => info.InstanceName == anExplorerName);
    }

    /// <summary>Keeps the explorer's latest layout as its default, if it has a default entry.</summary>
    internal static unsafe void UpdateExplorerDefaultInfo(SceneExplorerManager* manager, SceneExplorerInstance instance, SceneExplorerCustomizationState state)
    {
        List<ExplorerDefaultInfo> defaults = GetExplorerDefaults(manager);
        if (defaults == null || instance == null || state == null)
        {
            return;
        }
        int index = defaults.FindIndex(info => info.InstanceName == instance.InstanceName);
        if (index >= 0)
        {
            fixed (char* configFileName = defaults[index].ConfigFileName)
            {
                defaults[index] = new ExplorerDefaultInfo(instance.InstanceName, configFileName, state);
            }
        }
    }

    internal static unsafe int GetExplorerCount(SceneExplorerManager* manager)
    {
        return GetExplorerInstances(manager).Count;
    }

    /// <summary>True while an explorer window is shown.</summary>
    internal static unsafe bool IsExplorerManagerActive(SceneExplorerManager* manager)
    {
        return GetExplorerInstances(manager).Exists(instance => instance.InstanceDialogVisible);
    }

    /// <summary>An explorer is active while its window is shown.</summary>
    internal static unsafe bool IsInstanceActive(SceneExplorerManager* manager, SceneExplorerInstance instance)
    {
        return instance != null && instance.InstanceDialogVisible;
    }

    internal static unsafe void ActivateExplorerByName(SceneExplorerManager* manager, string anExplorerName)
    {
        SceneExplorerInstance instance = FindExplorerInstance(manager, anExplorerName);
        if (instance != null && instance.InstanceDialog != null && !instance.InstanceDialog.IsDisposed)
        {
            instance.InstanceDialog.Activate();
        }
    }

    /// <summary>The explorer's window position: of the window when shown, else from its layout.</summary>
    internal static unsafe bool GetExplorerLocation(SceneExplorerManager* manager, SceneExplorerInstance instance, Point2* outLocation)
    {
        if (instance == null)
        {
            return false;
        }
        Point location;
        if (instance.InstanceDialogVisible)
        {
            location = instance.InstanceDialog.Location;
        }
        else if (instance.SceneExplorerState != null)
        {
            location = instance.SceneExplorerState.TopLevelControlState.FormLocation;
        }
        else
        {
            return false;
        }
        CreatePoint2(outLocation, location.X, location.Y);
        return true;
    }

    /// <summary>
    /// The name a new explorer gets: the given name, numbered if it is taken, or a numbered
    /// default name when none is given.
    /// </summary>
    internal static unsafe string GetInstanceName(SceneExplorerManager* manager, string anExplorerName)
    {
        return string.IsNullOrEmpty(anExplorerName)
            ? MakeUniqueExplorerName(manager, DefaultExplorerName, true)
            : MakeUniqueExplorerName(manager, anExplorerName, false);
    }

    private static SceneExplorerDialog BuildExplorerDialog(string instanceName)
    {
        return new SceneExplorerDialog(new RichSceneExplorerControl(instanceName, new DataFacade()));
    }

    private static unsafe SceneExplorerInstance AddExplorerInstance(SceneExplorerManager* manager, string instanceName, bool workspaceSceneExplorer)
    {
        SceneExplorerInstance instance = new SceneExplorerInstance(instanceName, BuildExplorerDialog(instanceName), workspaceSceneExplorer);
        GetExplorerInstances(manager).Add(instance);
        return instance;
    }

    internal static unsafe SceneExplorerInstance CreateExplorerInstance(SceneExplorerManager* manager, string instanceName, bool workspaceSceneExplorer = false)
    {
        SceneExplorerInstance instance = AddExplorerInstance(manager, instanceName, workspaceSceneExplorer);
        AttachDialog(manager, (SceneExplorerDialog)instance.InstanceDialog);
        return instance;
    }

    /// <summary>Like CreateExplorerInstance, for an explorer of the workspace (which keeps its name).</summary>
    internal static unsafe SceneExplorerInstance CreateExplorerInstanceAlt(SceneExplorerManager* manager, string instanceName)
    {
        return CreateExplorerInstance(manager, instanceName, true);
    }

    /// <summary>Joins the dialog's events to the manager and adds it to the host's action table.</summary>
    private static unsafe void AttachDialog(SceneExplorerManager* manager, SceneExplorerDialog dialog)
    {
        AttachDialogEvents(manager, dialog);
        AttachDialogActions(manager, dialog);
    }

    /// <summary>A new explorer, shown in a frame, with the given layout under a free name.</summary>
    internal static unsafe SceneExplorerInstance ShowExplorerInstance(SceneExplorerManager* manager, ExplorerCustomizationState state)
    {
        SceneExplorerCustomizationState sceneState = state as SceneExplorerCustomizationState;
        string instanceName = GetInstanceName(manager, sceneState != null ? sceneState.InstanceName : null);
        SceneExplorerInstance instance = CreateExplorerInstance(manager, instanceName);
        SceneExplorerDialog dialog = (SceneExplorerDialog)instance.InstanceDialog;
        dialog.ExplorerControl.LoadState(state);
        dialog.ExplorerControl.SetControlName(instanceName);
        dialog.UpdateDialogTitle();
        instance.InstanceState = dialog.ExplorerControl.SaveState();
        dialog.ShowInFrame();
        ApplyExplorerDockState(manager, instance, instance.SceneExplorerState);
        return instance;
    }

    /// <summary>
    /// Shows the named explorer, in a frame or inside the given parent window. A closed explorer
    /// gets a new window with its kept layout; an unknown name makes a new explorer.
    /// </summary>
    internal static unsafe bool OpenExplorerByName(SceneExplorerManager* manager, string anExplorerName, bool withParent, HWND__* hParent)
    {
        SceneExplorerInstance instance = FindExplorerInstance(manager, anExplorerName);
        SceneExplorerDialog dialog;
        if (instance == null)
        {
            instance = CreateExplorerInstance(manager, GetInstanceName(manager, anExplorerName));
            dialog = (SceneExplorerDialog)instance.InstanceDialog;
        }
        else if (instance.InstanceDialog == null || instance.InstanceDialog.IsDisposed)
        {
            dialog = BuildExplorerDialog(instance.InstanceName);
            instance.InstanceDialog = dialog;
            if (instance.InstanceState != null)
            {
                dialog.ExplorerControl.LoadState(instance.InstanceState);
            }
            AttachDialog(manager, dialog);
        }
        else
        {
            dialog = (SceneExplorerDialog)instance.InstanceDialog;
        }

        if (withParent)
        {
            AttachExplorerToParent(dialog, hParent);
        }
        else
        {
            dialog.ShowInFrame();
            ApplyExplorerDockState(manager, instance, instance.SceneExplorerState);
        }
        return true;
    }

    /// <summary>Closes the explorer's window; the explorer and its layout stay.</summary>
    internal static unsafe void CloseExplorerInstance(SceneExplorerManager* manager, SceneExplorerInstance instance)
    {
        if (instance != null && instance.InstanceDialog != null && !instance.InstanceDialog.IsDisposed)
        {
            instance.InstanceDialog.Close();
        }
    }

    /// <summary>Closes the explorer and forgets it.</summary>
    internal static unsafe void DisposeExplorerInstance(SceneExplorerManager* manager, SceneExplorerInstance instance)
    {
        if (instance == null)
        {
            return;
        }
        CloseExplorerInstance(manager, instance);
        GetExplorerInstances(manager).Remove(instance);
        instance.Dispose();
    }

    internal static unsafe void RenameExplorer(SceneExplorerManager* manager, string aPreviousName, string aNewName)
    {
        SceneExplorerInstance instance = FindExplorerInstance(manager, aPreviousName);
        if (instance != null)
        {
            instance.InstanceName = aNewName;
        }
    }

    internal static unsafe void CloseDefaultLayerExplorer(SceneExplorerManager* manager)
    {
        CloseExplorerInstance(manager, FindDefaultLayerExplorer(manager));
    }

    internal static unsafe void CloseAllExplorers(SceneExplorerManager* manager)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(manager).ToArray())
        {
            CloseExplorerInstance(manager, instance);
        }
    }

    internal static unsafe void ClearExplorerInstances(SceneExplorerManager* manager)
    {
        List<SceneExplorerInstance> instances = GetExplorerInstances(manager);
        foreach (SceneExplorerInstance instance in instances.ToArray())
        {
            instance.Dispose();
        }
        instances.Clear();
    }

    /// <summary>The layouts are dropped: explorers opened again start from their defaults.</summary>
    internal static unsafe void ResetExplorerStates(SceneExplorerManager* manager)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(manager))
        {
            instance.InstanceState = null;
        }
    }

    /// <summary>Shown explorers read the scene again from their root.</summary>
    internal static unsafe void RefreshExplorers(SceneExplorerManager* manager)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(manager))
        {
            if (instance.InstanceDialogVisible)
            {
                DataFacade dataFacade = instance.InstanceDialog.ExplorerControl.DataFacade;
                dataFacade.HandleNodePropertyChanged(dataFacade.Traversal.CurrentRootNode, EventArgs.Empty);
            }
        }
    }

    /// <summary>Shown explorers take their kept layout again and read the scene again.</summary>
    internal static unsafe void ReloadExplorers(SceneExplorerManager* manager)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(manager))
        {
            if (instance.InstanceDialogVisible && instance.InstanceState != null)
            {
                instance.InstanceDialog.ExplorerControl.LoadState(instance.InstanceState);
            }
        }
        RefreshExplorers(manager);
    }

    internal static unsafe void AttachDialogEvents(SceneExplorerManager* manager, SceneExplorerDialog dialog)
    {
        if (dialog != null)
        {
            SubscribeManagerProxyEvents(manager, dialog, GetManagerProxy(manager));
        }
    }

    /// <summary>Adds the explorer, by name, to the host's Scene Explorer action table.</summary>
    internal static unsafe void AttachDialogActions(SceneExplorerManager* manager, SceneExplorerDialog dialog)
    {
        if (dialog == null)
        {
            return;
        }
        WStr* name = (WStr*)AllocateNativeMemory(32UL);
        fixed (char* chars = dialog.ExplorerControl.InstanceName)
        {
            CreateWStr(name, chars);
        }
        AddSceneExplorerAction(GetSceneExplorerActionTable(), name);
        FreeWStr(name);
        FreeNativePointer(name);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SaveExplorerState(SceneExplorerManager* manager, SceneExplorerInstance anInstance, MaxSDK.Util.Path* aConfigFilePath)
    {
        if (null == anInstance || IsPathEmpty(aConfigFilePath))
        {
            return false;
        }
        anInstance.UpdateState();
        return CreateIniExplorerIO(GetSceneExplorerFactory(), aConfigFilePath).WriteCustomizationState(anInstance.InstanceState);
    }

    internal static unsafe IExplorerIO CreateDefaultExplorerIO(SceneExplorerFactory* factory)
    {
        return CreateIniExplorerIO(factory, GetDefaultExplorerConfigPath(factory));
    }

    /// <summary>Writes the number of explorers, then each explorer's layout, into the scene file.</summary>
    internal static unsafe IOResult SaveExplorers(SceneExplorerManager* manager, ISave* iSave)
    {
        List<SceneExplorerInstance> instances = GetExplorerInstances(manager);
        int count = instances.Count;
        uint written = 0;
        IOResult result = WriteChunkValue(iSave, &count, sizeof(int), &written);
        foreach (SceneExplorerInstance instance in instances)
        {
            if (result != IOResult.IO_OK)
            {
                break;
            }
            if (!SaveExplorerState(manager, instance, iSave))
            {
                result = IOResult.IO_ERROR;
            }
        }
        return result;
    }

    /// <summary>
    /// Reads the explorers that SaveExplorers wrote, each under a free name. A new explorer has no
    /// name until its layout is read, so it is not taken for a clash with its own name.
    /// </summary>
    internal static unsafe IOResult LoadExplorers(SceneExplorerManager* manager, ILoad* iLoad)
    {
        int count = 0;
        uint read = 0;
        IOResult result = ReadChunkValue(iLoad, &count, sizeof(int), &read);
        for (int i = 0; i < count && result == IOResult.IO_OK; i++)
        {
            SceneExplorerInstance instance = AddExplorerInstance(manager, null, false);
            if (!LoadExplorerState(manager, instance, iLoad))
            {
                DisposeExplorerInstance(manager, instance);
                result = IOResult.IO_ERROR;
            }
        }
        return result;
    }

    /// <summary>Builds the explorer's native interface object in the given memory.</summary>
    internal static unsafe FPSceneExplorerInstance* ConstructFnPubInstance(FPSceneExplorerInstance* memory, SceneExplorerInstance instance)
    {
        InitFnPubInstance(memory);
        *(long*)((byte*)memory + FnPubInstanceHandleOffset) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(instance));
        return memory;
    }
}
