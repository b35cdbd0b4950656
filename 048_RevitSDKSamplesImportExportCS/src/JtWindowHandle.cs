using System;
using System.Windows.Forms;

namespace Revit.SDK.Samples.ImportExport.CS
{
    /// <summary>
    /// Wraps the host's main window handle so the sample's dialogs open as its children.
    /// </summary>
    public class JtWindowHandle : IWin32Window
    {
        private readonly IntPtr m_hwnd;

        public JtWindowHandle(IntPtr h)
        {
            m_hwnd = h;
        }

        public IntPtr Handle
        {
            get { return m_hwnd; }
        }
    }
}
