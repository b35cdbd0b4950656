// Stands in for ManagedServices.WinFormsCUIFrame of the 3D-content host: the host's dockable frame
// around a Windows Forms window. Here the frame floats the window or docks it to an edge of the
// screen's working area.
using System.Drawing;
using System.Windows.Forms;

namespace ManagedServices
{
    public enum DockState
    {
        Floating,
        Left,
        Right,
        Top,
        Bottom,
    }

    public class WinFormsCUIFrame
    {
        private readonly Form mForm;
        private DockState mDockState = DockState.Floating;

        public WinFormsCUIFrame(Form form)
        {
            mForm = form;
        }

        public bool IsFloating()
        {
            return mDockState == DockState.Floating;
        }

        public void SetDockState(DockState state)
        {
            mDockState = state;
            Rectangle area = Screen.FromControl(mForm).WorkingArea;
            switch (state)
            {
                case DockState.Left:
                    mForm.Bounds = new Rectangle(area.Left, area.Top, mForm.Width, area.Height);
                    break;
                case DockState.Right:
                    mForm.Bounds = new Rectangle(area.Right - mForm.Width, area.Top, mForm.Width, area.Height);
                    break;
                case DockState.Top:
                    mForm.Bounds = new Rectangle(area.Left, area.Top, area.Width, mForm.Height);
                    break;
                case DockState.Bottom:
                    mForm.Bounds = new Rectangle(area.Left, area.Bottom - mForm.Height, area.Width, mForm.Height);
                    break;
            }
        }
    }
}
