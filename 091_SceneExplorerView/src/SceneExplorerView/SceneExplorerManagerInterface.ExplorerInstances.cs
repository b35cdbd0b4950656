/*
 * Defines the records the manager keeps for scene explorer windows. A modal instance tracks
 * whether its show-frozen and show-hidden defaults were set explicitly. A full instance ties a
 * name, a dialog and a customization state together and lazily builds a native FnPub object. A
 * read-only record holds an instance name, a config file name and a saved state. Renaming a full
 * instance pushes the new name to its dialog and notifies the manager, and disposing the instance
 * frees the native object.
 */
using System;
using System.Runtime.InteropServices;

using ExplorerFramework;
using ExplorerManagement;
using MaxCustomControls.SceneExplorerControls;

namespace SceneExplorerView
{
    using System.Windows.Forms;

    internal class ModalSceneExplorerInstance : ExplorerInstance
    {
        public ModalSceneExplorerInstance(ModalSceneExplorerDialog dialog)
        {
            // Both IsUsePolicy flags start false and only become true once the matching Default
            // value is assigned; nothing resets them.
            m_defaultShowFrozenValue = false;
            m_defaultShowHiddenValue = false;
            m_isUsePolicyShowFrozenSetting = false;
            m_isUsePolicyShowHiddenSetting = false;

            InstanceName = string.Empty;
            InstanceDialog = dialog;
            InstanceState = null;
        }

        public bool DefaultShowFrozenValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_defaultShowFrozenValue; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_defaultShowFrozenValue = value;
                m_isUsePolicyShowFrozenSetting = true;
            }
        }

        public bool DefaultShowHiddenValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_defaultShowHiddenValue; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_defaultShowHiddenValue = value;
                m_isUsePolicyShowHiddenSetting = true;
            }
        }

        public bool IsUsePolicyShowFrozenSetting
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_isUsePolicyShowFrozenSetting; }
        }

        public bool IsUsePolicyShowHiddenSetting
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_isUsePolicyShowHiddenSetting; }
        }

        private bool m_defaultShowFrozenValue;
        private bool m_defaultShowHiddenValue;
        private bool m_isUsePolicyShowFrozenSetting;
        private bool m_isUsePolicyShowHiddenSetting;
    }

    public partial class SceneExplorerInstance : ExplorerInstance, IDisposable
    {
        unsafe public SceneExplorerInstance(string aInstanceName, SceneExplorerDialog aDialog, [MarshalAs(UnmanagedType.U1)] bool workspaceSceneExplorer)
        {
            m_fnPubInstance = null;
            // m_isWorkspace is still false at this point, so the InstanceName setter applies the
            // name even for a workspace explorer. InstanceDialog is not set yet, so of the
            // setter's steps only the manager notification runs.
            InstanceName = aInstanceName;

            InstanceDialog = aDialog;
            m_isWorkspace = workspaceSceneExplorer;

            // When the dialog's control is not a RichSceneExplorerControl, InstanceState is left
            // unassigned. Only a null dialog sets it to null explicitly.
            if (null != aDialog)
            {
                var ctrl = aDialog.ExplorerControl as RichSceneExplorerControl;

                if (null != ctrl)
                {
                    InstanceState = ctrl.CustomizeState;
                }
            }
            else
            {
                InstanceState = null;
            }
        }

        private SceneExplorerInstance()
        {
        }

        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            // Only explicit disposal frees the native FnPub object; a false flag frees nothing.
            if (disposing)
            {
                InstanceDispose();
            }
        }

        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        unsafe private void InstanceDispose()
        {
            FreeFnPub();
        }

        /// <summary>
        /// Gets the selected nodes in the scene explorer
        /// </summary>
        public TraversalNode[] GetSelectedItems()
        {
            // Without a dialog an empty array is returned rather than null, so callers can iterate
            // over the result directly.
            if (null != InstanceDialog)
            {
                return InstanceDialog.ExplorerControl.GetSelectedNodes();
            }
            else
            {
                return new TraversalNode[0];
            }
        }

        /// <summary>
        ///     Sets name of this instance
        /// </summary>
        public override unsafe string InstanceName
        {
            set
            {
                // Workspace explorers ignore renames entirely: the base name, control name, dialog
                // title and manager all stay unchanged.
                if (!IsWorkspaceSceneExplorer)
                {
                    base.InstanceName = value;

                    var dlg = InstanceDialog as SceneExplorerDialog;

                    if (null != dlg)
                    {
                        dlg.ExplorerControl.SetControlName(value);
                        dlg.UpdateDialogTitle();
                    }

                    // The manager is notified after the dialog update, whether or not a dialog
                    // exists.
                    Module1.InstanceRenamed(Module1.GetTheManager());
                }
            }
        }

        public bool IsWorkspaceSceneExplorer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_isWorkspace; }
        }

        // For FnPub support, returns a pointer to an object containing function implementations and property accessors
        // for this scene explorer
        unsafe internal FPSceneExplorerInstance * GetFnPubForInstance()
        {
            // The object is created lazily: a 32-byte native block is allocated and the object is
            // constructed in it. If construction throws, the finally block frees the block and
            // nothing is cached. If allocation returns null, null is cached, so the next call
            // tries again.
            if (null == m_fnPubInstance)
            {
                var memory = (FPSceneExplorerInstance *)Module1.AllocateNativeMemory(32ul);
                bool constructed = false;
                FPSceneExplorerInstance * fnPub;

                try
                {
                    fnPub = (null != memory) ? Module1.ConstructFnPubInstance(memory, this) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.FreeNativePointer(memory);
                    }
                }

                m_fnPubInstance = fnPub;
            }

            return m_fnPubInstance;
        }
        
        // Update the state of the associated scene explorer's customization state
        public void UpdateState()
        {
            if (null != InstanceDialog && null != InstanceDialog.ExplorerControl)
            {
                // Raises a view-modified request on the control; nothing happens when there is no
                // dialog or no control.
                InstanceDialog.ExplorerControl.RequestViewModified();
            }
        }

        internal virtual SceneExplorerCustomizationState SceneExplorerState
        {
            get { return InstanceState as SceneExplorerCustomizationState; }
            set { InstanceState = value as SceneExplorerCustomizationState; }
        }

        /// <summary>
        /// Stays null until GetFnPubForInstance succeeds, and is released through FreeFnPub on
        /// disposal.
        /// </summary>
        unsafe private FPSceneExplorerInstance * m_fnPubInstance;

        private bool m_isWorkspace;
    }

    internal class ExplorerDefaultInfo
    {
        unsafe public ExplorerDefaultInfo(string instanceName, char *configFileName, SceneExplorerCustomizationState state)
        {
            m_instanceName = instanceName;
            m_state = state;
            // Copies the native characters up to the first null into a managed string, so the
            // caller's buffer need not outlive this object.
            m_configFileName = new string(configFileName);
        }

        public string InstanceName
        {
            get { return m_instanceName; }
        }

        public string ConfigFileName
        {
            get { return m_configFileName; }
        }

        public SceneExplorerCustomizationState State
        {
            get { return m_state; }
        }

        private string m_instanceName;
        private string m_configFileName;
        private SceneExplorerCustomizationState m_state;
    }
}
