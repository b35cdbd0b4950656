/*
 * Event handlers for explorer controls and the manage dialog look up instances by name through the
 * shared manager. They forward renames, view changes, deletions and deletability checks to the
 * manager. Helper methods also convert native strings and an integer flag into sort requests.
 */
using System;
using System.Runtime.InteropServices;

using ExplorerFramework;
using ExplorerManagement;
using CSharpUtilities;
using MaxCustomControls;
using MaxCustomControls.SceneExplorerControls;

namespace SceneExplorerView
{
    using ManageDialog = ManageSceneExplorerForm;
    using SortOrder = System.Windows.Forms.SortOrder;
    using MaxCustomControls.SceneExplorerControls;

    [StructLayout(LayoutKind.Sequential, Size = 208)]
    internal partial struct SceneExplorerManager
    {
        public partial class ManagerProxy
        {
            unsafe public void HandleNameChanged(object sender, ValueChangedEventArgs<string> args)
            {
                Module1.RenameExplorer(Module1.GetTheManager(), args.OldValue, args.NewValue);
            }

            unsafe public void HandleNameChanging(object sender, ValueChangingEventArgs<string> args)
            {
                // Empty or whitespace names are rejected before any lookup; for example, "  "
                // keeps the old name.
                if (string.IsNullOrWhiteSpace(args.NewValue))
                {
                    args.AllowValueChange = false;
                    return;
                }

                var control = sender as ExplorerControl;
                SceneExplorerInstance instance;
                SceneExplorerInstance oldInstance;

                if (null != control)
                {
                    instance = Module1.FindExplorerInstance(Module1.GetTheManager(), args.NewValue);
                    oldInstance = Module1.FindExplorerInstance(Module1.GetTheManager(), args.OldValue);

                    // The cases are checked in order. A name already held by another explorer with
                    // a visible dialog is refused, and that dialog is brought forward. Renaming a
                    // workspace explorer to a name that has neither an instance nor saved default
                    // info is also refused. In every other case the caller's AllowValueChange
                    // stays as it was.
                    if (null != instance && instance.InstanceDialogVisible &&
                        instance.InstanceDialog.ExplorerControl != control)
                    {
                        // Disallow names of visible scene explorers
                        args.AllowValueChange = false;
                        instance.InstanceDialog.Activate();
                    }
                    else if (null != oldInstance && oldInstance.IsWorkspaceSceneExplorer && 
                             null == instance && null == Module1.FindExplorerDefaultInfo(Module1.GetTheManager(), args.NewValue))
                    {
                        args.AllowValueChange = false;
                    }

                    // The old instance is asked to refresh its view only when the rename stands.
                    if (args.AllowValueChange && null != oldInstance)
                    {
                        oldInstance.UpdateState();
                    }
                }
            }

            unsafe public void HandleViewChanged(object sender, EventArgs args)
            {
                var control = sender as ExplorerControl;

                if (null != control)
                {
                    var instance = Module1.FindExplorerInstance(Module1.GetTheManager(), control.InstanceName);

                    if (null != instance && null != instance.InstanceDialog)
                    {
                        // The control's current state replaces the instance state and is pushed to
                        // the manager's default info. The control's name and the dialog's
                        // visibility are then stamped onto that state.
                        instance.InstanceState = control.SaveState();

                        Module1.UpdateExplorerDefaultInfo(Module1.GetTheManager(), instance, instance.InstanceState as SceneExplorerCustomizationState);

                        var sceneState = instance.SceneExplorerState;

                        if (null != sceneState)
                        {
                            sceneState.InstanceName = control.InstanceName;
                            sceneState.Visible = instance.InstanceDialogVisible;
                        }
                    }
                }
            }

            unsafe public void HandleManageDeleteInstance(object sender, ManageDialog.InstanceEventArgs args)
            {
                var instanceToDelete = args.InstanceName;
                var theManager = Module1.GetTheManager();

                // The instance is looked up by the name carried in the event and passed to the
                // manager to close.
                Module1.CloseExplorerInstance(theManager, Module1.FindExplorerInstance(theManager, instanceToDelete));
            }

            unsafe public void HandleCheckInstanceDeletable(object sender, ManageDialog.InstanceEventArgs args)
            {
                var instanceToCheck = args.InstanceName;
                var theManager = Module1.GetTheManager();
                // Deletable is the inverse of IsInstanceActive. An active instance gives result 0
                // and Deletable false, and an inactive one gives result 1 and Deletable true.
                byte result = (byte)(Module1.IsInstanceActive(theManager, Module1.FindExplorerInstance(theManager, instanceToCheck)) ? 0 : 1);

                // Get the opposite of whatever the match result is
                args.Deletable = (1 == result);
            }
        }
    }

    internal class Utils
    {
        unsafe public static void SortExplorerByColumnFieldName(char *explorerName, char *fieldName, int ascending)
        {
            // Any nonzero flag means ascending: 1 or -1 sort ascending, and only 0 sorts
            // descending.
            SortOrder sortOrder = ascending != 0 ? SortOrder.Ascending : SortOrder.Descending;

            // Both native strings are copied up to their first null character before the manager
            // is called.
            Module1.SortExplorerByField(Module1.GetTheManager(), new string(explorerName), new string(fieldName), sortOrder);
        }

        unsafe public static void SortExplorerByColumnCaption(char *explorerName, char *caption, int ascending)
        {
            SortOrder sortOrder = ascending != 0 ? SortOrder.Ascending : SortOrder.Descending;

            Module1.SortExplorerByCaption(Module1.GetTheManager(), new string(explorerName), new string(caption), sortOrder);
        }
    }
}
