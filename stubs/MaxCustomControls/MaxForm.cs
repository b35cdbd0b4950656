// Stands in for MaxCustomControls.MaxForm and ExplorerContainer of the 3D-content host: the
// Windows Forms windows that hold an explorer control, shown modeless over the host's main window.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ExplorerFramework;

namespace MaxCustomControls
{
    public class MaxForm : Form
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        public void ShowModeless()
        {
            Show();
        }

        /// <summary>The host frame the form is shown in; null until it is shown in one.</summary>
        public ManagedServices.WinFormsCUIFrame Frame { get; private set; }

        /// <summary>Shows the form in a host frame, floating until the frame is docked.</summary>
        public void ShowInFrame()
        {
            if (Frame == null)
            {
                Frame = new ManagedServices.WinFormsCUIFrame(this);
            }
            FormBorderStyle = FormBorderStyle.Sizable;
            Show();
        }

        /// <summary>Takes the frame away, for a form that is placed inside another window.</summary>
        public void RemoveFrame()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>Shows the form inside the given window at the given place.</summary>
        public void OpenInViewport(IntPtr parent, int x, int y, int height, int width)
        {
            RemoveFrame();
            Control parentControl = Control.FromHandle(parent);
            if (parentControl != null)
            {
                TopLevel = false;
                parentControl.Controls.Add(this);
                Show();
            }
            else
            {
                ShowModeless();
                SetParent(Handle, parent);
            }
            SetBounds(x, y, width, height);
        }
    }

    public class ExplorerContainer : MaxForm
    {
        private readonly ExplorerControl mExplorerControl;

        public ExplorerContainer(ExplorerControl explorerControl)
        {
            mExplorerControl = explorerControl;
            mExplorerControl.Dock = DockStyle.Fill;
            Controls.Add(mExplorerControl);
        }

        public ExplorerControl ExplorerControl
        {
            get { return mExplorerControl; }
        }

        /// <summary>The state of the control, which keeps the window's place and size.</summary>
        public ICustomizationState SaveState()
        {
            return mExplorerControl.SaveState();
        }

        public void LoadState(ICustomizationState state)
        {
            mExplorerControl.LoadState(state);
        }
    }
}
