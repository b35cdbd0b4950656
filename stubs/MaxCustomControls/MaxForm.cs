// Stands in for MaxCustomControls.MaxForm and ExplorerContainer of the 3D-content host: the
// Windows Forms windows that hold an explorer control, shown modeless over the host's main window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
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

        /// <summary>The state of the control, with the window's place and size.</summary>
        public ICustomizationState SaveState()
        {
            IDictionary<string, string> properties = mExplorerControl.SaveState().SaveProperties();
            properties["Location"] = Location.X.ToString(CultureInfo.InvariantCulture) + "," + Location.Y.ToString(CultureInfo.InvariantCulture);
            properties["Size"] = Width.ToString(CultureInfo.InvariantCulture) + "," + Height.ToString(CultureInfo.InvariantCulture);
            ExplorerCustomizationState state = new ExplorerCustomizationState();
            state.LoadProperties(properties);
            return state;
        }

        public void LoadState(ICustomizationState state)
        {
            IDictionary<string, string> properties = state.SaveProperties();
            string value;
            if (properties.TryGetValue("Location", out value))
            {
                int[] xy = ExplorerCustomizationState.ParsePair(value);
                Location = new Point(xy[0], xy[1]);
            }
            if (properties.TryGetValue("Size", out value))
            {
                int[] wh = ExplorerCustomizationState.ParsePair(value);
                Size = new Size(wh[0], wh[1]);
            }
            mExplorerControl.LoadState(state);
        }
    }
}
