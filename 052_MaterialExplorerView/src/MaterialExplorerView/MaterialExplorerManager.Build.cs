using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ExplorerFramework;
using ExplorerManagement;
using MaxCustomControls;
using MaterialExplorerControls = MaxCustomControls.MaterialExplorerControls;

namespace MaterialExplorerView
{
    /// <summary>
    /// Building the dialog, the drag-and-drop manager, the scene file data and the clean-up of the
    /// Material Explorer manager.
    /// </summary>
    internal partial class MaterialExplorerManager
    {
        private MaterialExplorerManager()
        {
            mAutoScrollTimer = new Timer();
            mAutoScrollTimer.Interval = 100;
            mAutoScrollTimer.Tick += HandleAutoScrollTimerTick;
        }

        /// <summary>
        /// Builds a new dialog with the given layout, or the default layout when there is none, and
        /// joins its events to this manager.
        /// </summary>
        private MaterialExplorerControls.MaterialExplorerDialog BuildMaterialExplorer(ICustomizationState state)
        {
            ExplorerControl sceneMaterials = new ExplorerControl(new DataFacade());
            ExplorerControl selectedMaterials = new ExplorerControl(new DataFacade());
            MaterialExplorerControls.MaterialExplorerDialog dialog =
                new MaterialExplorerControls.MaterialExplorerDialog(sceneMaterials, selectedMaterials);
            dialog.LoadState(state ?? new MaterialExplorerControls.DefaultMaterialExplorerCustomizationState());

            dialog.FormClosing += HandleDialogClosing;
            dialog.FormClosed += HandleDialogClosed;
            dialog.Activated += HandleDialogActivated;
            foreach (ExplorerControl explorer in new ExplorerControl[] { sceneMaterials, selectedMaterials })
            {
                explorer.BeforeDragNode += HandleBeforeDragNode;
                explorer.QueryContinueDragNode += HandleQueryContinueDrag;
                explorer.DragCancelNode += HandleDragCancelNode;
            }
            dialog.MainMenuStrip.Items.Add("Save As Default Layout", null, SaveCurrentLayoutAsDefault);

            return dialog;
        }

        /// <summary>While nodes are dragged, the tree lists scroll at their edges.</summary>
        private void DoDraggingNodes(QueryContinueDragNodeEventArgs args)
        {
            mAutoScrollTimer.Enabled = true;
        }

        /// <summary>Hands the drop, from the drag's start to the mouse, to the host's drag and drop.</summary>
        private unsafe void DoDroppingNodes(QueryContinueDragNodeEventArgs args)
        {
            HWND__* hwnd = GetMaterialExplorerHWND();
            if (hwnd == null)
            {
                return;
            }
            tagPOINT start = new tagPOINT { x = mDragStartPoint.X, y = mDragStartPoint.Y };
            tagPOINT end = new tagPOINT { x = Control.MousePosition.X, y = Control.MousePosition.Y };
            Module1.HandleMouseDrag(hwnd, start, end, 0);
        }

        /// <summary>
        /// The drag-and-drop manager of the explorer's windows, made when the host first asks;
        /// null for any other window.
        /// </summary>
        public unsafe DADMgr* GetMaterialExplorerDADMgr(HWND__* hwnd)
        {
            if (!IsMaterialExplorerValid())
            {
                return null;
            }
            Control control = Control.FromHandle(new IntPtr(hwnd));
            if (control == null || control.FindForm() != mMaterialExplorerDialog)
            {
                return null;
            }
            if (mpMaterialExplorerDADMgr == null)
            {
                mpMaterialExplorerDADMgr = MaxSDKConverter.CreateDADMgr();
            }
            MaxSDKConverter.SetDADMgrDialog(mpMaterialExplorerDADMgr, mMaterialExplorerDialog);
            return (DADMgr*)mpMaterialExplorerDADMgr;
        }

        /// <summary>Writes whether the explorer is open into the scene file.</summary>
        public unsafe IOResult SaveMaterialExplorerToFile(ISave* iSave)
        {
            int isOpen = IsMaterialExplorerOpen() ? 1 : 0;
            uint written = 0;
            return Module1.SaveToStream(iSave, &isOpen, sizeof(int), &written);
        }

        /// <summary>Reads whether the explorer was open from the scene file, and opens it if so.</summary>
        public unsafe IOResult LoadMaterialExplorerFromFile(ILoad* iLoad)
        {
            int isOpen = 0;
            uint read = 0;
            IOResult result = Module1.LoadFromStream(iLoad, &isOpen, sizeof(int), &read);
            if (result == IOResult.IO_OK && isOpen != 0)
            {
                OpenMaterialExplorer();
            }
            return result;
        }

        private unsafe void Cleanup()
        {
            CloseMaterialExplorer();
            mAutoScrollTimer.Dispose();
            if (mpMaterialExplorerDADMgr != null)
            {
                MaxSDKConverter.DestroyDADMgr(mpMaterialExplorerDADMgr);
                mpMaterialExplorerDADMgr = null;
            }
        }
    }

    /// <summary>The native calls of the manager that take or give native paths and layout files.</summary>
    internal static unsafe class BelleForestInteropUtilities
    {
        public static bool IsPathValid(MaxSDK.Util.Path* path)
        {
            return Module1.IsPathValid(path);
        }

        public static MaterialExplorerFactory* GetMaterialExplorerFactory()
        {
            return Module1.GetMaterialExplorerFactory();
        }

        public static IExplorerIO CreateIniExplorerIo(MaterialExplorerFactory* factory, MaxSDK.Util.Path* path)
        {
            return Module1.CreateIniExplorerIo(factory, path);
        }

        /// <summary>Layout storage in the factory's default configuration file.</summary>
        public static IExplorerIO GetDefaultConfigFile(MaterialExplorerFactory* factory)
        {
            return Module1.CreateIniExplorerIo(factory, Module1.GetPathFromFactory(factory));
        }
    }

    /// <summary>
    /// The native drag-and-drop manager of the explorer: a DADMgr followed by two handle blocks,
    /// the explorer a drag starts from and the dialog the manager serves.
    /// </summary>
    internal static unsafe class MaxSDKConverter
    {
        private const int ExplorerBlockOffset = 8;
        private const int DialogBlockOffset = 16;
        private const ulong ManagerSize = 24;

        private static NativeBlock8A* ExplorerBlock(MaterialExplorerDADMgr* manager)
        {
            return (NativeBlock8A*)((byte*)manager + ExplorerBlockOffset);
        }

        private static NativeBlock8B* DialogBlock(MaterialExplorerDADMgr* manager)
        {
            return (NativeBlock8B*)((byte*)manager + DialogBlockOffset);
        }

        public static MaterialExplorerDADMgr* CreateDADMgr()
        {
            MaterialExplorerDADMgr* manager = (MaterialExplorerDADMgr*)Module1.AllocateNativeMemory(ManagerSize);
            Module1.CreateDadManager((DADMgr*)manager);
            *(long*)ExplorerBlock(manager) = (long)(IntPtr)GCHandle.Alloc(null);
            *(long*)DialogBlock(manager) = (long)(IntPtr)GCHandle.Alloc(null);
            return manager;
        }

        public static void DestroyDADMgr(MaterialExplorerDADMgr* manager)
        {
            Module1.FreeExplorerHandle(ExplorerBlock(manager));
            Module1.FreeMaterialDialogHandle(DialogBlock(manager));
            Module1.DestroyDadManager((DADMgr*)manager);
            Module1.FreeNativeBuffer(manager);
        }

        /// <summary>Sets the explorer a drag starts from (null when no drag is going on).</summary>
        public static void RegisterDADMgr(MaterialExplorerDADMgr* manager, Explorer sourceExplorer)
        {
            if (manager != null)
            {
                Module1.SetExplorerHandleTarget(ExplorerBlock(manager), sourceExplorer);
            }
        }

        /// <summary>Sets the dialog the manager serves.</summary>
        public static void SetDADMgrDialog(MaterialExplorerDADMgr* manager, MaterialExplorerControls.MaterialExplorerDialog dialog)
        {
            if (manager != null)
            {
                Module1.SetMaterialDialogHandleTarget(DialogBlock(manager), dialog);
            }
        }

        /// <summary>
        /// The manager is left serving the given dialog (null once the dialog has closed), with no
        /// drag going on.
        /// </summary>
        public static void UnregisterDADMgr(MaterialExplorerDADMgr* manager, MaterialExplorerControls.MaterialExplorerDialog dialog)
        {
            RegisterDADMgr(manager, null);
            SetDADMgrDialog(manager, dialog);
        }

        public static void EmbedDialogInWindow(ExplorerContainer dialog, HWND__* hParent, int posX, int posY, int width, int height)
        {
            Module1.EmbedDialogInWindow(dialog, hParent, posX, posY, width, height);
        }
    }

    /// <summary>The window calls of the drag: mouse capture, swapped buttons and key states.</summary>
    internal static unsafe class Win32
    {
        public enum SystemConstants
        {
            SwapMouseButtons = 23,
        }

        public enum VirtualKeyStates
        {
            LeftButton = 0x01,
            RightButton = 0x02,
        }

        public static IntPtr GetCapture()
        {
            return new IntPtr(Module1.GetCapture());
        }

        public static void ReleaseCapture()
        {
            Module1.ReleaseCapture();
        }

        public static void SetCapture(IntPtr hwnd)
        {
            Module1.SetCapture((HWND__*)hwnd.ToPointer());
        }

        public static int GetSystemMetrics(SystemConstants index)
        {
            return Module1.GetSystemMetrics((int)index);
        }

        public static short GetAsyncKeyState(VirtualKeyStates key)
        {
            return Module1.GetAsyncKeyState((int)key);
        }
    }
}
