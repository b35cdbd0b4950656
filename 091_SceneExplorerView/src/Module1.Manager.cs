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

    internal static unsafe List<SceneExplorerInstance> GetExplorerInstances(SceneExplorerManager* e)
    {
        return GetExplorerListTarget((ControlHandle*)((byte*)e + ExplorerListOffset));
    }

    internal static unsafe SceneExplorerManager.ManagerProxy GetManagerProxy(SceneExplorerManager* e)
    {
        return GetManagerProxyTarget((CacheEntry*)((byte*)e + ManagerProxyOffset));
    }

    internal static unsafe List<ExplorerDefaultInfo> GetExplorerDefaults(SceneExplorerManager* e)
    {
        return GetExplorerDefaultListTarget((DeferredItem*)((byte*)e + ExplorerDefaultsOffset));
    }

    internal static unsafe string GetLastFocusedExplorerName(SceneExplorerManager* e)
    {
        return GetStringHandleTarget((ClipState*)((byte*)e + LastFocusedNameOffset));
    }

    internal static unsafe void SetLastFocusedExplorerName(SceneExplorerManager* e, string name)
    {
        SetStringHandleTarget((ClipState*)((byte*)e + LastFocusedNameOffset), name);
    }

    internal static unsafe SceneExplorerInstance GetPendingExplorerInstance(SceneExplorerManager* e)
    {
        return GetExplorerInstanceTarget((CacheSlot*)((byte*)e + PendingInstanceOffset));
    }

    internal static unsafe SceneExplorerInstance FindExplorerInstance(SceneExplorerManager* e, string anExplorerName)
    {
        return GetExplorerInstances(e).Find(new InstanceNameMatch(anExplorerName).ThePredicate);
    }

    internal static unsafe ExplorerDefaultInfo FindExplorerDefaultInfo(SceneExplorerManager* e, string anExplorerName)
    {
        List<ExplorerDefaultInfo> defaults = GetExplorerDefaults(e);
        return defaults == null ? null : defaults.Find(info => info.InstanceName == anExplorerName);
    }

    /// <summary>Keeps the explorer's latest layout as its default, if it has a default entry.</summary>
    internal static unsafe void UpdateExplorerDefaultInfo(SceneExplorerManager* e, SceneExplorerInstance instance, SceneExplorerCustomizationState state)
    {
        List<ExplorerDefaultInfo> defaults = GetExplorerDefaults(e);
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

    internal static unsafe int GetExplorerCount(SceneExplorerManager* e)
    {
        return GetExplorerInstances(e).Count;
    }

    /// <summary>True while an explorer window is shown.</summary>
    internal static unsafe bool IsExplorerManagerActive(SceneExplorerManager* e)
    {
        return GetExplorerInstances(e).Exists(instance => instance.InstanceDialogVisible);
    }

    /// <summary>An explorer is active while its window is shown.</summary>
    internal static unsafe bool IsInstanceActive(SceneExplorerManager* e, SceneExplorerInstance instance)
    {
        return instance != null && instance.InstanceDialogVisible;
    }

    internal static unsafe void ActivateExplorerByName(SceneExplorerManager* e, string anExplorerName)
    {
        SceneExplorerInstance instance = FindExplorerInstance(e, anExplorerName);
        if (instance != null && instance.InstanceDialog != null && !instance.InstanceDialog.IsDisposed)
        {
            instance.InstanceDialog.Activate();
        }
    }

    /// <summary>The explorer's window position: of the window when shown, else from its layout.</summary>
    internal static unsafe bool GetExplorerLocation(SceneExplorerManager* e, SceneExplorerInstance instance, Point2* outLocation)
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
    internal static unsafe string GetInstanceName(SceneExplorerManager* e, string anExplorerName)
    {
        return string.IsNullOrEmpty(anExplorerName)
            ? MakeUniqueExplorerName(e, DefaultExplorerName, true)
            : MakeUniqueExplorerName(e, anExplorerName, false);
    }

    private static SceneExplorerDialog BuildExplorerDialog(string instanceName)
    {
        return new SceneExplorerDialog(new RichSceneExplorerControl(instanceName, new DataFacade()));
    }

    private static unsafe SceneExplorerInstance AddExplorerInstance(SceneExplorerManager* e, string instanceName, bool workspaceSceneExplorer)
    {
        SceneExplorerInstance instance = new SceneExplorerInstance(instanceName, BuildExplorerDialog(instanceName), workspaceSceneExplorer);
        GetExplorerInstances(e).Add(instance);
        return instance;
    }

    internal static unsafe SceneExplorerInstance CreateExplorerInstance(SceneExplorerManager* e, string instanceName, bool workspaceSceneExplorer = false)
    {
        SceneExplorerInstance instance = AddExplorerInstance(e, instanceName, workspaceSceneExplorer);
        AttachDialog(e, (SceneExplorerDialog)instance.InstanceDialog);
        return instance;
    }

    /// <summary>Like CreateExplorerInstance, for an explorer of the workspace (which keeps its name).</summary>
    internal static unsafe SceneExplorerInstance CreateExplorerInstanceAlt(SceneExplorerManager* e, string instanceName)
    {
        return CreateExplorerInstance(e, instanceName, true);
    }

    /// <summary>Joins the dialog's events to the manager and adds it to the host's action table.</summary>
    private static unsafe void AttachDialog(SceneExplorerManager* e, SceneExplorerDialog dialog)
    {
        AttachDialogEvents(e, dialog);
        AttachDialogActions(e, dialog);
    }

    /// <summary>A new explorer, shown in a frame, with the given layout under a free name.</summary>
    internal static unsafe SceneExplorerInstance ShowExplorerInstance(SceneExplorerManager* e, ExplorerCustomizationState state)
    {
        SceneExplorerCustomizationState sceneState = state as SceneExplorerCustomizationState;
        string instanceName = GetInstanceName(e, sceneState != null ? sceneState.InstanceName : null);
        SceneExplorerInstance instance = CreateExplorerInstance(e, instanceName);
        SceneExplorerDialog dialog = (SceneExplorerDialog)instance.InstanceDialog;
        dialog.ExplorerControl.LoadState(state);
        dialog.ExplorerControl.SetControlName(instanceName);
        dialog.UpdateDialogTitle();
        instance.InstanceState = dialog.ExplorerControl.SaveState();
        dialog.ShowInFrame();
        ApplyExplorerDockState(e, instance, instance.SceneExplorerState);
        return instance;
    }

    /// <summary>
    /// Shows the named explorer, in a frame or inside the given parent window. A closed explorer
    /// gets a new window with its kept layout; an unknown name makes a new explorer.
    /// </summary>
    internal static unsafe bool OpenExplorerByName(SceneExplorerManager* e, string anExplorerName, bool withParent, HWND__* hParent)
    {
        SceneExplorerInstance instance = FindExplorerInstance(e, anExplorerName);
        SceneExplorerDialog dialog;
        if (instance == null)
        {
            instance = CreateExplorerInstance(e, GetInstanceName(e, anExplorerName));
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
            AttachDialog(e, dialog);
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
            ApplyExplorerDockState(e, instance, instance.SceneExplorerState);
        }
        return true;
    }

    /// <summary>Closes the explorer's window; the explorer and its layout stay.</summary>
    internal static unsafe void CloseExplorerInstance(SceneExplorerManager* e, SceneExplorerInstance instance)
    {
        if (instance != null && instance.InstanceDialog != null && !instance.InstanceDialog.IsDisposed)
        {
            instance.InstanceDialog.Close();
        }
    }

    /// <summary>Closes the explorer and forgets it.</summary>
    internal static unsafe void DisposeExplorerInstance(SceneExplorerManager* e, SceneExplorerInstance instance)
    {
        if (instance == null)
        {
            return;
        }
        CloseExplorerInstance(e, instance);
        GetExplorerInstances(e).Remove(instance);
        instance.Dispose();
    }

    internal static unsafe void RenameExplorer(SceneExplorerManager* e, string aPreviousName, string aNewName)
    {
        SceneExplorerInstance instance = FindExplorerInstance(e, aPreviousName);
        if (instance != null)
        {
            instance.InstanceName = aNewName;
        }
    }

    internal static unsafe void CloseDefaultLayerExplorer(SceneExplorerManager* e)
    {
        CloseExplorerInstance(e, FindDefaultLayerExplorer(e));
    }

    internal static unsafe void CloseAllExplorers(SceneExplorerManager* e)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(e).ToArray())
        {
            CloseExplorerInstance(e, instance);
        }
    }

    internal static unsafe void ClearExplorerInstances(SceneExplorerManager* e)
    {
        List<SceneExplorerInstance> instances = GetExplorerInstances(e);
        foreach (SceneExplorerInstance instance in instances.ToArray())
        {
            instance.Dispose();
        }
        instances.Clear();
    }

    /// <summary>The layouts are dropped: explorers opened again start from their defaults.</summary>
    internal static unsafe void ResetExplorerStates(SceneExplorerManager* e)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(e))
        {
            instance.InstanceState = null;
        }
    }

    /// <summary>Shown explorers read the scene again from their root.</summary>
    internal static unsafe void RefreshExplorers(SceneExplorerManager* e)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(e))
        {
            if (instance.InstanceDialogVisible)
            {
                DataFacade dataFacade = instance.InstanceDialog.ExplorerControl.DataFacade;
                dataFacade.HandleNodePropertyChanged(dataFacade.Traversal.CurrentRootNode, EventArgs.Empty);
            }
        }
    }

    /// <summary>Shown explorers take their kept layout again and read the scene again.</summary>
    internal static unsafe void ReloadExplorers(SceneExplorerManager* e)
    {
        foreach (SceneExplorerInstance instance in GetExplorerInstances(e))
        {
            if (instance.InstanceDialogVisible && instance.InstanceState != null)
            {
                instance.InstanceDialog.ExplorerControl.LoadState(instance.InstanceState);
            }
        }
        RefreshExplorers(e);
    }

    internal static unsafe void AttachDialogEvents(SceneExplorerManager* e, SceneExplorerDialog dialog)
    {
        if (dialog != null)
        {
            SubscribeManagerProxyEvents(e, dialog, GetManagerProxy(e));
        }
    }

    /// <summary>Adds the explorer, by name, to the host's Scene Explorer action table.</summary>
    internal static unsafe void AttachDialogActions(SceneExplorerManager* e, SceneExplorerDialog dialog)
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
    internal static unsafe bool SaveExplorerState(SceneExplorerManager* e, SceneExplorerInstance anInstance, MaxSDK.Util.Path* aConfigFilePath)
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
    internal static unsafe IOResult SaveExplorers(SceneExplorerManager* e, ISave* iSave)
    {
        List<SceneExplorerInstance> instances = GetExplorerInstances(e);
        int count = instances.Count;
        uint written = 0;
        IOResult result = WriteChunkValue(iSave, &count, sizeof(int), &written);
        foreach (SceneExplorerInstance instance in instances)
        {
            if (result != IOResult.IO_OK)
            {
                break;
            }
            if (!SaveExplorerState(e, instance, iSave))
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
    internal static unsafe IOResult LoadExplorers(SceneExplorerManager* e, ILoad* iLoad)
    {
        int count = 0;
        uint read = 0;
        IOResult result = ReadChunkValue(iLoad, &count, sizeof(int), &read);
        for (int i = 0; i < count && result == IOResult.IO_OK; i++)
        {
            SceneExplorerInstance instance = AddExplorerInstance(e, null, false);
            if (!LoadExplorerState(e, instance, iLoad))
            {
                DisposeExplorerInstance(e, instance);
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
