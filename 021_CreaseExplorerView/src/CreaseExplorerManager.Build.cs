using System;
using System.Windows.Forms;

using MaxCustomControls;
using MaxCustomControls.CreaseExplorerControls;
using ExplorerFramework;
using ExplorerManagement;

using CrExMenu = MaxCustomControls.CreaseExplorerControls.Menu;

namespace CreaseExplorerView
{
    /// <summary>
    /// Building the dialog, the layout storage and the clean-up of the Crease Explorer manager.
    /// </summary>
    unsafe partial class CreaseExplorerManager
    {
        CreaseExplorerManager()
        {
            mAutoScrollTimer = new Timer();
            mAutoScrollTimer.Interval = 100;
            mAutoScrollTimer.Tick += HandleAutoScrollTimerTick;
        }

        /// <summary>
        /// Builds a new dialog with the given layout, or the default layout when there is none, and
        /// joins its events to this manager.
        /// </summary>
        CreaseExplorerDialog BuildCreaseExplorer(ICustomizationState state)
        {
            ExplorerControl explorerControl = new ExplorerControl(new DataFacade());
            CreaseExplorerDialog dialog = new CreaseExplorerDialog(explorerControl);
            dialog.LoadState(state ?? new DefaultCreaseExplorerCustomizationState());

            dialog.FormClosing += HandleDialogClosing;
            dialog.FormClosed += HandleDialogClosed;
            dialog.Activated += HandleDialogActivated;
            explorerControl.BeforeDragNode += HandleBeforeDragNode;
            explorerControl.QueryContinueDragNode += HandleQueryContinueDrag;
            explorerControl.DragCancelNode += HandleDragCancelNode;

            CrExMenu menu = (CrExMenu)dialog.MainMenuStrip;
            menu.Items.Add("Save As Default Layout", null, SaveCurrentLayoutAsDefault);

            return dialog;
        }

        /// <summary>Layout storage in the configuration file at the given path.</summary>
        IExplorerIO GetExplorerIO(MaxSDK.Util.Path* aConfigFilePath)
        {
            return new INIExplorerIO(new string(Module1.GetPathString(aConfigFilePath)));
        }

        /// <summary>Layout storage in the default configuration file.</summary>
        IExplorerIO GetDefaultExplorerIO()
        {
            return new INIExplorerIO(new string(Module1.GetDefaultCreaseExplorerConfigFile()));
        }

        void DisposeManagedResources()
        {
            CloseCreaseExplorer();
            mAutoScrollTimer.Dispose();
        }
    }
}
