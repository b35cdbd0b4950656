/*
 * Sends Windows mouse-button messages straight to a WinForms control's window handle, so the
 * control's message handling runs as if the button were pressed over it. MouseDown picks a
 * button-down or double-click message from the button and flag, and MouseUp picks the matching
 * release message. MouseClick sends the two in that order. Coordinates are packed into lParam and,
 * as with real mouse messages, are read relative to the control's client area.
 */
using System.Windows.Forms;

namespace AddInJournalClient
{
    /// <summary>
    /// Simulate mouse action.
    /// </summary>
    public class ControlMouse
    {
        const int WM_LBUTTONDOWN = 0x0201;
        const int WM_LBUTTONUP = 0x0202;
        const int WM_LBUTTONDBLCLK = 0x0203;
        const int WM_RBUTTONDOWN = 0x0204;
        const int WM_RBUTTONUP = 0x0205;
        const int WM_RBUTTONDBLCLK = 0x0206;
        const int WM_MBUTTONDOWN = 0x0207;
        const int WM_MBUTTONUP = 0x0208;
        const int WM_MBUTTONDBLCLK = 0x0209;


        /// <summary>
        /// When bSingle is false, the double-click message is sent instead of button-down; for
        /// example, Right with bSingle false sends WM_RBUTTONDBLCLK. wParam is 0, so no modifier
        /// keys or other held buttons are reported.
        /// </summary>
        public static void MouseDown(Control control, MouseButtons button, bool bSingle, int x, int y)
        {
            int msg = 0;
            if (button == MouseButtons.Left)
            {
                msg = bSingle ? WM_LBUTTONDOWN : WM_LBUTTONDBLCLK;
            }
            else if (button == MouseButtons.Right)
            {
                msg = bSingle ? WM_RBUTTONDOWN : WM_RBUTTONDBLCLK;
            }
            else if (button == MouseButtons.Middle)
            {
                msg = bSingle ? WM_MBUTTONDOWN : WM_MBUTTONDBLCLK;
            }
            // SendMessage runs the control's window procedure synchronously, so the message has
            // been handled by the time this call returns.
            WindowsAPI.SendMessage(control.Handle, msg, 0, WindowsAPI.MAKELPARAM(x, y));
        }

        public static void MouseUp(Control control, MouseButtons button, int x, int y)
        {
            int msg = 0;
            if (button == MouseButtons.Left)
            {
                msg = WM_LBUTTONUP;
            }
            else if (button == MouseButtons.Right)
            {
                msg = WM_RBUTTONUP;
            }
            else if (button == MouseButtons.Middle)
            {
                msg = WM_MBUTTONUP;
            }
            WindowsAPI.SendMessage(control.Handle, msg, 0, WindowsAPI.MAKELPARAM(x, y));
        }

        public static void MouseClick(Control control, MouseButtons button, int x, int y)
        {
            // A click is a single down followed by its up at the same point, so the order of these
            // two calls matters.
            MouseDown(control, button, true, x, y);
            MouseUp(control, button, x, y);
        }
    }
}
