using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ExplorerFramework;
using MaxCustomControls.SceneExplorerControls;

namespace SceneExplorerView
{
    internal partial struct SceneExplorerManager
    {
        public partial class ManagerProxy
        {
            /// <summary>The explorer the user works in becomes the last focused one.</summary>
            unsafe public void HandleUserSelectionChanged(object sender, EventArgs args)
            {
                var control = sender as ExplorerControl;

                if (null != control)
                {
                    Module1.SetLastFocusedExplorerName(Module1.GetTheManager(), control.InstanceName);
                }
            }

            unsafe public void HandleDialogShown(object sender, EventArgs args)
            {
                var dialog = sender as SceneExplorerDialog;

                if (null != dialog)
                {
                    Module1.SetLastFocusedExplorerName(Module1.GetTheManager(), dialog.ExplorerControl.InstanceName);
                }
            }

            /// <summary>
            /// A closed explorer keeps its layout, marked not visible, and loses its window.
            /// </summary>
            unsafe public void HandleDialogClosed(object sender, FormClosedEventArgs args)
            {
                var dialog = sender as SceneExplorerDialog;
                var theManager = Module1.GetTheManager();
                var instance = Module1.GetExplorerInstances(theManager).Find(item => item.InstanceDialog == dialog);

                if (null != dialog && null != instance)
                {
                    instance.InstanceState = dialog.ExplorerControl.SaveState();

                    var sceneState = instance.SceneExplorerState;

                    if (null != sceneState)
                    {
                        sceneState.Visible = false;
                        Module1.UpdateExplorerDefaultInfo(theManager, instance, sceneState);
                    }

                    instance.InstanceDialog = null;
                }
            }
        }
    }

    public partial class SceneExplorerInstance
    {
        /// <summary>Releases the native interface object, if one was made.</summary>
        unsafe private void FreeFnPub()
        {
            if (null != m_fnPubInstance)
            {
                IntPtr handle = new IntPtr(*(long*)((byte*)m_fnPubInstance + Module1.FnPubInstanceHandleOffset));
                GCHandle.FromIntPtr(handle).Free();
                Module1.ReleaseFnPubInstance(m_fnPubInstance);
                Module1.FreeNativePointer(m_fnPubInstance);
                m_fnPubInstance = null;
            }
        }
    }
}
