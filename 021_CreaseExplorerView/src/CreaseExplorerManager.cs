/*
 * Manages one Crease Explorer dialog per AppDomain, through the single instance that the static
 * constructor creates and GetManager returns. The dialog is built on demand, either floating and
 * shown modeless or embedded in a viewport, and is always built from mCreaseExplorerState. That
 * state is captured back from the live dialog when it is built, when it closes and before each
 * save, and it is replaced when a configuration file is read. Every method treats
 * mCreaseExplorerDialog as usable only when IsCreaseExplorerValid passes, meaning it is neither
 * null nor disposed. A timer polls the physical drag button and scrolls the tree list while the
 * mouse is near its top or bottom edge.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ManagedServices;
using MaxCustomControls;
using MaxCustomControls.CreaseExplorerControls;
using ExplorerFramework;

using CrExMenu = MaxCustomControls.CreaseExplorerControls.Menu;
using ExpMenu = ExplorerFramework.Menu;
using ExplorerManagement;

namespace CreaseExplorerView
{
    unsafe partial class CreaseExplorerManager : System.IDisposable
    {
        /// <summary>
        /// SM_SWAPBUTTON is the GetSystemMetrics index that is nonzero when the left and right
        /// mouse buttons are swapped. VK_LBUTTON and VK_RBUTTON are the virtual-key codes of those
        /// buttons.
        /// </summary>
        const int SM_SWAPBUTTON = 23;
        const int VK_LBUTTON = 0x01;
        const int VK_RBUTTON = 0x02;

        [DllImport("user32.dll")]
        static extern int GetSystemMetrics(int nIndex);

        [DllImport("user32.dll")]
        static extern short GetAsyncKeyState(int vKey);

        /// <summary>
        /// Holds the live dialog. It may be null or already disposed, so any access goes through
        /// IsCreaseExplorerValid first.
        /// </summary>
        MaxCustomControls.CreaseExplorerControls.CreaseExplorerDialog mCreaseExplorerDialog = null;
        /// <summary>
        /// Holds the last captured layout, which BuildCreaseExplorer receives so that a rebuilt
        /// dialog restores it. Null means nothing has been captured, for example after
        /// ResetCreaseExplorer.
        /// </summary>
        MaxCustomControls.ICustomizationState mCreaseExplorerState = null;
        Timer mAutoScrollTimer;
        Point mDragStartPoint;

        protected virtual void Dispose(bool disposing)
        {
            // Managed cleanup runs only on the explicit Dispose path, not when disposing is false.
            if (disposing)
            {
                DisposeManagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);

            System.GC.SuppressFinalize(this);
        }

        /// <summary>Return the CreaseExplorerManager instance for this AppDomain.</summary>
        public static CreaseExplorerManager GetManager() { return sInstance; }

        /// <summary>Bring up the Crease Explorer if it is not already open.</summary>
        public bool OpenCreaseExplorer()
        {
            // An existing dialog is only reshown, and its state is not recaptured here.
            if (IsCreaseExplorerValid())
            {
                if (!mCreaseExplorerDialog.Visible)
                {
                    mCreaseExplorerDialog.ShowModeless();
                }

                return true;
            }

            // A closed or disposed dialog is dropped and a new one is built from the saved state.
            // The state is captured back at once, so a save has something to write even if the
            // dialog is never closed.
            mCreaseExplorerDialog = null;

            mCreaseExplorerDialog = BuildCreaseExplorer(mCreaseExplorerState);
            mCreaseExplorerState = mCreaseExplorerDialog.SaveState();

            mCreaseExplorerDialog.ShowModeless();

            return true;
        }

        /// <summary>Closes the Crease Explorer.</summary>
        public bool CloseCreaseExplorer()
        {
            if (IsCreaseExplorerValid())
            {
                mCreaseExplorerDialog.Close();
            }

            mCreaseExplorerDialog = null;

            return true;
        }

        /// <summary>Returns true is the crease explorer is currently visible.</summary>
        public bool IsCreaseExplorerOpen()
        {
            return (IsCreaseExplorerVisible() || IsCreaseExplorerInViewport());
        }

        /// <summary>Opens the crease explorer embedded in the viewport."</summary>
        public bool OpenCreaseExplorerInViewport(HWND__* hParent, int X, int Y, int H, int W)
        {
            // Does nothing if the dialog is already embedded. Otherwise any floating dialog is
            // closed first, so only one dialog exists at a time.
            if (!IsCreaseExplorerInViewport())
            {
                CloseCreaseExplorer();

                mCreaseExplorerDialog = BuildCreaseExplorer(mCreaseExplorerState);

                mCreaseExplorerDialog.OpenInViewport(new IntPtr(hParent), X, Y, H, W);

                mCreaseExplorerState = mCreaseExplorerDialog.SaveState();
            }

            return true;
        }

        /// <summary>Returns the window handle for the Crease Explorer.</summary>
        public HWND__* GetCreaseExplorerHWND()
        {
            if (!IsCreaseExplorerValid())
            {
                return null;
            }
            else
            {
                IntPtr pHwnd = mCreaseExplorerDialog.Handle;
                void* phwnd = pHwnd.ToPointer();
                return (HWND__*)phwnd;
            }
        }

        /// <summary>Returns true if the main Crease Explorer window exists and is visible.</summary>
        public bool IsCreaseExplorerVisible()
        {
            return IsCreaseExplorerValid() && mCreaseExplorerDialog.Visible;
        }

        /// <summary>Returns true if the embedded Crease Explorer window exists and is visible.</summary>
        public bool IsCreaseExplorerInViewport()
        {
            // IsExtendedViewport is what separates an embedded dialog from a floating one with the
            // same handle type.
            return IsCreaseExplorerValid() && AppSDK.IsExtendedViewport(mCreaseExplorerDialog.Handle);
        }

        /// <summary>Save the crease explorer configuration information</summary>
        public bool SaveCreaseExplorer(MaxSDK.Util.Path* aConfigFilePath)
        {
            // Returns false for a null path or when no IO object can be obtained. Returns true
            // without writing anything when no state exists yet.
            if (aConfigFilePath == null)
            {
                return false;
            }

            // Refreshes the state from the live dialog so that unsaved layout changes are included
            // in what gets written.
            if (IsCreaseExplorerValid())
            {
                mCreaseExplorerState = mCreaseExplorerDialog.SaveState();
            }

            if (null != mCreaseExplorerState)
            {
                IExplorerIO explorerIO = GetExplorerIO(aConfigFilePath);

                if (null == explorerIO)
                {
                    return false;
                }

                return explorerIO.WriteCustomizationState(mCreaseExplorerState);
            }

            return true;
        }

        /// <summary>Load the crease explorer configuration information</summary>
        public bool LoadCreaseExplorer(MaxSDK.Util.Path* aConfigFilePath)
        {
            if (aConfigFilePath == null)
            {
                return false;
            }

            IExplorerIO explorerIO = GetExplorerIO(aConfigFilePath);

            if (null == explorerIO)
            {
                return false;
            }

            // The file is read into a fresh object, so a failed read returns false and leaves
            // mCreaseExplorerState untouched.
            MaxCustomControls.CreaseExplorerControls.CreaseExplorerCustomizationState newState = new MaxCustomControls.CreaseExplorerControls.DefaultCreaseExplorerCustomizationState();

            // Read the customization state
            if (false == explorerIO.ReadCustomizationState(newState))
            {
                return false;
            }

            mCreaseExplorerState = newState;

            // If the explorer already exists, load the state into the explorer
            if (IsCreaseExplorerValid())
            {
                // A live dialog applies the new layout immediately. Otherwise the next build picks
                // it up from mCreaseExplorerState.
                mCreaseExplorerDialog.LoadState(newState);
            }
            else
            {
                // Otherwise, set the explorer to null to ensure that we build a new one later
                mCreaseExplorerDialog = null;
            }

            return true;
        }

        /// <summary>Returns the drag and drop manager for the specified viewport. Only viewports that are children of the crease explorer are valid.</summary>
        public DADMgr* GetCreaseExplorerDADMgr(HWND__* hwnd)
        {
            return null;
        }

        /// <summary>Refreshes the contents of the Crease Explorer from its root node.</summary>
        public void RefreshUI()
        {
            // Runs only for a visible dialog. It reports the current root node as changed through
            // HandleNodePropertyChanged, with empty event arguments.
            if (IsCreaseExplorerVisible())
            {
                ExplorerControl explorerControl = mCreaseExplorerDialog.ExplorerControl;
                Debug.Assert(null != explorerControl);

                DataFacade dataFacade = explorerControl.DataFacade;
                Debug.Assert(null != dataFacade);

                Traversal traversal = dataFacade.Traversal;
                Debug.Assert(null != traversal);

                dataFacade.HandleNodePropertyChanged(traversal.CurrentRootNode, EventArgs.Empty);
            }
        }

        /// <summary>Reset all customization information and reload the application configuration file.</summary>
        internal void ResetCreaseExplorer()
        {
            CloseCreaseExplorer();
            // The state is cleared after the close, not before. Whatever the dialog held is
            // discarded, so the next build starts from a null state.
            mCreaseExplorerState = null;
        }

        void HandleDialogClosed(object sender, FormClosedEventArgs args)
        {
            // Drops the reference so that later checks see no dialog, then forces a garbage
            // collection.
            mCreaseExplorerDialog = null;

            System.GC.Collect();
        }

        void HandleDialogClosing(object sender, FormClosingEventArgs args)
        {
            // Captures the layout while the dialog still exists, before it is disposed.
            if (IsCreaseExplorerValid())
            {
                mCreaseExplorerState = mCreaseExplorerDialog.SaveState();
            }
        }

        void HandleDialogActivated(object sender, EventArgs args)
        {
            CreaseExplorerDialog creaseExplorerDialog = sender as CreaseExplorerDialog;

            // Only an embedded, undisposed dialog is made the active extended viewport. Floating
            // dialogs are ignored.
            if ((null != creaseExplorerDialog)
                && !creaseExplorerDialog.IsDisposed
                && AppSDK.IsExtendedViewport(creaseExplorerDialog.Handle))
            {
                AppSDK.MakeExtendedViewportActive(creaseExplorerDialog.Handle);
            }
        }

        void HandleBeforeDragNode(object sender, BeforeDragDropNodeEventArgs args)
        {
        }

        void HandleQueryContinueDrag(object sender, QueryContinueDragNodeEventArgs args)
        {
        }

        void HandleDragCancelNode(object sender, EventArgs args)
        {
        }

        void DoDraggingNodes(QueryContinueDragNodeEventArgs args)
        {

        }

        void DoDroppingNodes(QueryContinueDragNodeEventArgs args)
        {

        }

        void HandleAutoScrollTimerTick(object sender, EventArgs e)
        {
            // If the dragging mouse button is no longer held, disable the timer.
            if (0 == (GetSystemMetrics(SM_SWAPBUTTON) == 0 ?
                        GetAsyncKeyState(VK_LBUTTON) :
                        GetAsyncKeyState(VK_RBUTTON)))
            {
                mAutoScrollTimer.Enabled = false;
                return;
            }

            // Also stops scrolling once the dialog is no longer visible.
            if (IsCreaseExplorerVisible())
            {
                AutoScrollExplorerControl(mCreaseExplorerDialog.ExplorerControl);
            }
            else
            {
                mAutoScrollTimer.Enabled = false;
            }
        }

        void AutoScrollExplorerControl(ExplorerControl explorer)
        {
            // Converts the screen mouse position into tree-list coordinates. Scrolling happens
            // only when that point lies inside the list, edges included.
            Point mousePos = Form.MousePosition;
            ExplorerTreeListHitInfo info = explorer.CalcExplorerTreeListHitInfo(mousePos);
            Size size = explorer.ExplorerTreeListSize;

            if ((info.ExplorerTreeListPosition.X >= 0) && (info.ExplorerTreeListPosition.X <= size.Width) &&
                (info.ExplorerTreeListPosition.Y >= 0) && (info.ExplorerTreeListPosition.Y <= size.Height))
            {
                // A 20-pixel band at each edge triggers one step of scrolling per tick. For a
                // height of 300, Y=15 scrolls up, Y=285 scrolls down (285+20=305, which is at
                // least 300), and Y=150 does nothing.
                if ((info.ExplorerTreeListPosition.Y <= 20))
                {
                    explorer.ScrollTreeList(-1);
                }
                else if (info.ExplorerTreeListPosition.Y + 20 >= size.Height)
                {
                    explorer.ScrollTreeList(+1);
                }
            }
        }

        bool IsCreaseExplorerValid()
        {
            if ((null != mCreaseExplorerDialog) && !mCreaseExplorerDialog.IsDisposed)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The field initializer setting sInstance to null runs before this body, so the assignment
        /// here is the value that remains.
        /// </summary>
        static CreaseExplorerManager() 
        {
            sInstance = new CreaseExplorerManager();
        }

        static CreaseExplorerManager sInstance = null;

        void SaveCurrentLayoutAsDefault(object sender, EventArgs args)
        {
            // Works like SaveCreaseExplorer, but the output goes to GetDefaultExplorerIO. When no
            // state has been captured, nothing is written.
            if (IsCreaseExplorerValid())
            {
                mCreaseExplorerState = mCreaseExplorerDialog.SaveState();
            }

            if (null != mCreaseExplorerState)
            {
                GetDefaultExplorerIO().WriteCustomizationState(mCreaseExplorerState);
            }
        }
    }
}
