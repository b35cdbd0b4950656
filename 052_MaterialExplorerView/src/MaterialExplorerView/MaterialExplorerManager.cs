/*
 * Keeps one shared manager, created by the static constructor, that owns at most one material
 * explorer dialog and its saved customization state. Open and embed calls build a dialog from the
 * last stored state and capture state again at once, and the closing handler, file saves and
 * default saves capture it too, so a rebuilt dialog starts with the same layout. Load and save
 * move that state to and from an ini-backed IExplorerIO for a given path. Drag handlers register
 * the native drag manager while a node drag runs, finish the drop once the left button alone is no
 * longer held, and unregister it on drop or cancel. An auto-scroll timer scrolls both tree lists
 * while the pointer sits near their top or bottom edge.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using ExplorerFramework;
using ExplorerManagement;
using MaxCustomControls;
using MaterialExplorerControls = MaxCustomControls.MaterialExplorerControls;

namespace MaterialExplorerView
{
    /// <summary>
    /// 
    ///	Purpose: To take care of communication between C++ SDK and C# UI tools. Here include the creation, 
    ///		save and load dialog, get user data from dialog. Data flow: C++ -> managedReflection -> 
    ///		AssemblyEntry -> MaterialExplorerManager -> UI.
    /// 
    /// </summary>
    internal partial class MaterialExplorerManager :  IDisposable 
    {
        /// <summary>
        /// Filled by the static constructor before any static member runs, so GetManager returns it
        /// without checks.
        /// </summary>
        private static MaterialExplorerManager sInstance = null;

        /// <summary>
        /// Null after close or reset, but a non-null reference may already be disposed, which is
        /// why callers go through IsMaterialExplorerValid.
        /// </summary>
        private MaterialExplorerControls.MaterialExplorerDialog mMaterialExplorerDialog = null;
        /// <summary>
        /// Last captured layout; it outlives the dialog so a rebuilt one starts from it. Null until
        /// first capture or load, and again after ResetMaterialExplorer.
        /// </summary>
        private ICustomizationState mMaterialExplorerState = null;
        /// <summary>
        /// Native drag manager passed to MaxSDKConverter registration calls at drag start, drop,
        /// cancel and dialog close.
        /// </summary>
        private unsafe MaterialExplorerDADMgr* mpMaterialExplorerDADMgr = null;

        /// <summary>
        /// Stopped on drop, cancel, released primary button or hidden dialog.
        /// </summary>
        private Timer mAutoScrollTimer = null; 
        private Point mDragStartPoint = Point.Empty;

        public static MaterialExplorerManager GetManager()
        {
            return MaterialExplorerManager.sInstance;
        }

        /// <summary>
        /// Reuses a live dialog and only shows it if hidden; otherwise builds a fresh one from
        /// stored state. Always returns true.
        /// </summary>
        public bool OpenMaterialExplorer()
        {
            if (IsMaterialExplorerValid())
            {
                if (!mMaterialExplorerDialog.Visible)
                {
                    mMaterialExplorerDialog.ShowModeless();
                }
            }
            else
            {
                //create a new one
                mMaterialExplorerDialog = null;

                mMaterialExplorerDialog = BuildMaterialExplorer(mMaterialExplorerState);
                // Capturing right after building means a Save before any close still has a state
                // to write.
                mMaterialExplorerState = mMaterialExplorerDialog.SaveState();
                mMaterialExplorerDialog.ShowModeless();
            }

            return true;
        }

        /// <summary>
        /// Closes only a live dialog but always drops the reference, so a disposed leftover is
        /// cleared too. Always returns true.
        /// </summary>
        public bool CloseMaterialExplorer()
        {
            if (IsMaterialExplorerValid())
            {
                mMaterialExplorerDialog.Close();
            }

            mMaterialExplorerDialog = null;

            return true;
        }

        public bool IsMaterialExplorerOpen()
        {
            // Counts as open when visible or when embedded in an extended viewport, even if not
            // visible.
            if ( IsMaterialExplorerVisible() || IsMaterialExplorerInViewport() )
                return true;
            return false;
        }

        public unsafe bool OpenMaterialExplorerInViewport(HWND__* hParent, int X, int Y, int H, int W)
        {
            // An already embedded dialog is left as is; otherwise any floating dialog is closed
            // first so only one exists, then a new one is built and embedded in hParent at the
            // given position and size.
            if (!IsMaterialExplorerInViewport())
            {
                //create a new one
                CloseMaterialExplorer();

                mMaterialExplorerDialog = BuildMaterialExplorer(mMaterialExplorerState);
                MaxSDKConverter.EmbedDialogInWindow(mMaterialExplorerDialog, hParent, X, Y, H, W);
                mMaterialExplorerState = mMaterialExplorerDialog.SaveState();
            }

            return true;
        }

        public unsafe HWND__* GetMaterialExplorerHWND()
        {
            unsafe
            {
                // Reading Handle on a live form creates its window if needed; with no live dialog
                // the result is null.
                if (!IsMaterialExplorerValid())
                    return null;

                return (HWND__*)mMaterialExplorerDialog.Handle.ToPointer();
            }
        }

        public bool IsMaterialExplorerVisible()
        {
            if (IsMaterialExplorerValid())
                return mMaterialExplorerDialog.Visible;
            return false;
        }

        public bool IsMaterialExplorerInViewport()
        {
            if (IsMaterialExplorerValid())
                return ManagedServices.AppSDK.IsExtendedViewport(mMaterialExplorerDialog.Handle);

            return false;
        }

        public unsafe bool SaveMaterialExplorer(MaxSDK.Util.Path* aConfigFilePath)
        {
            unsafe
            {
                // Returns false without writing when aConfigFilePath is not a valid path.
                if (!BelleForestInteropUtilities.IsPathValid(aConfigFilePath))
                    return false;

                // Refreshes state from the live dialog so the file gets the current layout rather
                // than the one captured at the last open or close.
                if (IsMaterialExplorerValid())
                {
                    mMaterialExplorerState = mMaterialExplorerDialog.SaveState();
                }

                ICustomizationState customizationState = mMaterialExplorerState;
                // If no dialog was ever built and nothing was loaded, the state is null and
                // nothing is written, yet true is returned.
                if (customizationState != null)
                {
                    //save customizationState to IniFile
                    IExplorerIO configFileAccess =
                        BelleForestInteropUtilities.CreateIniExplorerIo(BelleForestInteropUtilities.GetMaterialExplorerFactory(), aConfigFilePath);
                    // A null writer fails the save; otherwise the writer's own result is returned.
                    if (configFileAccess == null)
                        return false;
                    return configFileAccess.WriteCustomizationState(customizationState);
                }
            }
           
            return true;
        }

        public unsafe bool LoadMaterialExplorer(MaxSDK.Util.Path* aConfigFilePath)
        {
            unsafe
            {
                // An invalid path, a null reader or a failed read return false and leave the
                // stored state unchanged.
                if (!BelleForestInteropUtilities.IsPathValid(aConfigFilePath))
                    return false;


                //load customization state from Ini File
                IExplorerIO configFileAccess =
                           BelleForestInteropUtilities.CreateIniExplorerIo(BelleForestInteropUtilities.GetMaterialExplorerFactory(), aConfigFilePath);
                if (configFileAccess == null)
                    return false;

                //instance class that implements ICustomizationState
                MaterialExplorerControls.MaterialExplorerCustomizationState customizationState = new MaterialExplorerControls.DefaultMaterialExplorerCustomizationState();

                // Reading into a fresh default state object keeps mMaterialExplorerState untouched
                // if the read fails.
                bool bRet = configFileAccess.ReadCustomizationState(customizationState);
                if (bRet == false)
                    return false;

                //verify and set the field mMaterialExplorerState, don't set the field mMaterialExplorerDialog
                //if user press tool bar button this mMaterialExplorerState can be used
                mMaterialExplorerState = customizationState;

                // A live dialog applies the loaded state at once; a disposed leftover reference is
                // cleared so the next open builds from the loaded state.
                if (IsMaterialExplorerValid())
                    mMaterialExplorerDialog.LoadState(customizationState);
                else
                    mMaterialExplorerDialog = null;

                return true;
            }
            
        }

        public void RefreshUI()
        {
            // Does nothing unless visible. The asserts only check in debug builds.
            if (IsMaterialExplorerVisible())
            {
                //refresh the UI
                System.Diagnostics.Debug.Assert(null != mMaterialExplorerDialog.ExplorerControl);
                DataFacade dataFacade = mMaterialExplorerDialog.ExplorerControl.DataFacade;
                System.Diagnostics.Debug.Assert(null != dataFacade);
                Traversal traversal = dataFacade.Traversal;
                System.Diagnostics.Debug.Assert(null != traversal);

                // Passes the current root node of the main explorer's traversal to the data
                // facade's property-changed handler, so the update starts from the tree's root.
                dataFacade.HandleNodePropertyChanged(
                    traversal.CurrentRootNode, 
                    EventArgs.Empty);
            }
        }

        /// <summary>
        /// Closes the dialog and forgets its layout, so the next open builds from a null state.
        /// </summary>
        internal void ResetMaterialExplorer()
        {
            CloseMaterialExplorer();
            mMaterialExplorerState = null;
        }

        /// <summary>
        /// Signature matches FormClosed: drops the reference, unregisters the drag manager and
        /// forces a garbage collection.
        /// </summary>
        private unsafe void HandleDialogClosed(object sender, FormClosedEventArgs args)
        {
            mMaterialExplorerDialog = null;
            MaxSDKConverter.UnregisterDADMgr(mpMaterialExplorerDADMgr, null);
            GC.Collect();
        }

        /// <summary>
        /// Signature matches FormClosing: captures the layout while the dialog still exists so a
        /// later open or save can restore it.
        /// </summary>
        private void HandleDialogClosing(object sender, FormClosingEventArgs args)
        {
            if (IsMaterialExplorerValid())
            {
                mMaterialExplorerState = mMaterialExplorerDialog.SaveState();
            }
        }

        private void HandleDialogActivated(object sender, EventArgs args)
        {
            MaterialExplorerControls.MaterialExplorerDialog materialExplorerDialog =
                sender as MaterialExplorerControls.MaterialExplorerDialog;
            // Only a live dialog embedded as an extended viewport makes that viewport active when
            // activated.
            if ( null != materialExplorerDialog &&
                !materialExplorerDialog.IsDisposed && 
                ManagedServices.AppSDK.IsExtendedViewport( materialExplorerDialog.Handle ))
            {
                ManagedServices.AppSDK.MakeExtendedViewportActive(
                    materialExplorerDialog.Handle);
            }
        }

        private unsafe void HandleBeforeDragNode(object sender, BeforeDragDropNodeEventArgs args)
        {
            // Records where the drag began and registers the drag manager with the source
            // explorer.
            mDragStartPoint = args.StartPoint;
            MaxSDKConverter.RegisterDADMgr(mpMaterialExplorerDADMgr, args.SourceExplorer);
        }

       private unsafe void HandleQueryContinueDrag(object sender, QueryContinueDragNodeEventArgs args)
        {
            // MouseButtons is compared as a whole, so any state other than left alone counts as a
            // drop; left and right held together also drops.
            if (Control.MouseButtons != MouseButtons.Left)
            {
                // Current capture is saved, released for the drop, then restored after the timer
                // stops and the drag manager is unregistered.
                IntPtr ip = Win32.GetCapture();
                Win32.ReleaseCapture();
                DoDroppingNodes(args);
                mAutoScrollTimer.Enabled = false;
                MaxSDKConverter.RegisterDADMgr(mpMaterialExplorerDADMgr, null);
                Win32.SetCapture(ip);
            }
            else
            {
                // Left button still held alone: the drag continues.
                DoDraggingNodes(args);
            }
        }

        /// <summary>
        /// Same cleanup as a drop, without dropping.
        /// </summary>
        private unsafe void HandleDragCancelNode(object sender, EventArgs args)
        {
            mAutoScrollTimer.Enabled = false;
            MaxSDKConverter.RegisterDADMgr(mpMaterialExplorerDADMgr, null);
        }

        private void HandleAutoScrollTimerTick(object sender, EventArgs e)
        {
            // Tests the physical button acting as primary: with swapped buttons that is the right
            // one. A zero from GetAsyncKeyState stops the timer.
            if ( 0 == Win32.GetSystemMetrics(Win32.SystemConstants.SwapMouseButtons) )
            {
                if ( 0 == Win32.GetAsyncKeyState(Win32.VirtualKeyStates.LeftButton) )
                {
                    mAutoScrollTimer.Enabled = false;
                    return;
                }
            }
            else
            {
                if (0 == Win32.GetAsyncKeyState(Win32.VirtualKeyStates.RightButton))
                {
                    mAutoScrollTimer.Enabled = false;
                    return;
                }
            }

            // A hidden or gone dialog also stops the timer.
            if (!IsMaterialExplorerVisible())
            {
                mAutoScrollTimer.Enabled = false;
                return;
            }

            // Both lists are checked on each tick; each scrolls only when the pointer lies over
            // it.
            AutoScrollExplorerControl(mMaterialExplorerDialog.ExplorerControl);
            AutoScrollExplorerControl(mMaterialExplorerDialog.SelectedMaterialExplorerControl);
        }

        private void AutoScrollExplorerControl(ExplorerControl explorer)
        {
            Point mousePosition = Control.MousePosition;
            ExplorerTreeListHitInfo treeListHitInfo = explorer.CalcExplorerTreeListHitInfo(mousePosition);
            Size treeListSize = explorer.ExplorerTreeListSize;
            // Bounds are inclusive, in tree-list coordinates.
            if ( treeListHitInfo.ExplorerTreeListPosition.X >= 0 &&
                treeListHitInfo.ExplorerTreeListPosition.X <= treeListSize.Width &&
                treeListHitInfo.ExplorerTreeListPosition.Y >= 0 &&
                treeListHitInfo.ExplorerTreeListPosition.Y <= treeListSize.Height)
            {
                // Within 20 of the top scrolls up one step, within 20 of the bottom scrolls down.
                // Height 300: Y 15 gives -1, Y 285 gives +1 (285+20>=300), Y 150 nothing. A list
                // 40 or less tall always hits the top check first.
                if ( treeListHitInfo.ExplorerTreeListPosition.Y <= 20)
                {
                    explorer.ScrollTreeList(-1);
                    return;
                }
                if (treeListHitInfo.ExplorerTreeListPosition.Y + 20 >= treeListSize.Height)
                {
                    explorer.ScrollTreeList(1);
                    return;
                }
            }
        }

        private bool IsMaterialExplorerValid()
        {
            // Copying the field first makes both checks test the same object.
            MaterialExplorerControls.MaterialExplorerDialog dialog = mMaterialExplorerDialog;
            if (dialog != null && !dialog.IsDisposed)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same capture-then-write sequence as SaveMaterialExplorer, but writes to the default
        /// config file and ignores the write result.
        /// </summary>
        private unsafe void SaveCurrentLayoutAsDefault (object sender, EventArgs args)
        {
            if (IsMaterialExplorerValid())
            {
                mMaterialExplorerState = mMaterialExplorerDialog.SaveState();
            }

            ICustomizationState customizationState = mMaterialExplorerState;
            if (customizationState != null)
            {
                IExplorerIO defaultIO = BelleForestInteropUtilities.GetDefaultConfigFile(BelleForestInteropUtilities.GetMaterialExplorerFactory());
                defaultIO.WriteCustomizationState(customizationState);
            }
        }

        #region private methods

        

        /// <summary>
        /// Cleanup runs only when bDisposing is true.
        /// </summary>
        protected virtual void Dispose (bool bDisposing)
        {
            if (bDisposing)
            {
                Cleanup();
            }
        }

        #endregion

        #region static methods
        /// <summary>
        /// Runs once before the type's first use and creates the shared instance.
        /// </summary>
        static MaterialExplorerManager ()
        {
            sInstance = new MaterialExplorerManager();
        }

        #endregion

        #region IDisposable Members

        public void Dispose ()
        {
            Dispose(true);
            // Finalization is suppressed after explicit disposal.
            GC.SuppressFinalize (this);
        }

        #endregion
    }    
}
