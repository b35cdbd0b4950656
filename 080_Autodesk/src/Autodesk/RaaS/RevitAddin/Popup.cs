using System.Drawing;
using System.Windows.Forms;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>A drop-down that shows one control and can be resized from its bottom-right corner.</summary>
    public class Popup : ToolStripDropDown
    {
        private const int WM_NCHITTEST = 0x0084;
        private const int HTBOTTOMRIGHT = 17;
        private const int GripSize = 8;

        private readonly Control m_content;

        public Popup(Control content)
        {
            m_content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false };
            Size = content.Size;
            Items.Add(host);
        }

        /// <summary>Opens the drop-down under the control, as wide as it.</summary>
        public void Show(Control control)
        {
            Width = control.Width;
            m_content.Width = control.Width;
            Show(control, new Point(0, control.Height));
        }

        /// <summary>Answers a hit test in the content's bottom-right corner as the sizing grip; true when it did.</summary>
        public bool ProcessResizing(ref Message m)
        {
            if (m.Msg != WM_NCHITTEST)
                return false;
            int lParam = m.LParam.ToInt32();
            Point point = m_content.PointToClient(new Point((short)(lParam & 0xFFFF), (short)(lParam >> 16)));
            if (point.X < m_content.Width - GripSize || point.Y < m_content.Height - GripSize)
                return false;
            m.Result = (System.IntPtr)HTBOTTOMRIGHT;
            return true;
        }
    }
}
