// Stands in for the extended-viewport members of ManagedServices.AppSDK of the 3D-content host:
// forms placed inside a viewport window. Here that is a form that is not top-level (it has been
// put inside another window); making one active brings it to the front with the focus.
using System;
using System.Windows.Forms;

namespace ManagedServices
{
    public static partial class AppSDK
    {
        public static bool IsExtendedViewport(IntPtr hwnd)
        {
            Form form = Control.FromHandle(hwnd) as Form;
            return form != null && !form.TopLevel;
        }

        /// <summary>An extended viewport placed in the viewport panel: one inside another form.</summary>
        public static bool IsExtendedViewportInViewportPanel(IntPtr hwnd)
        {
            Form form = Control.FromHandle(hwnd) as Form;
            return IsExtendedViewport(hwnd) && form.Parent != null && form.Parent.FindForm() != null;
        }

        public static void MakeExtendedViewportActive(IntPtr hwnd)
        {
            if (IsExtendedViewport(hwnd))
            {
                Control form = Control.FromHandle(hwnd);
                form.BringToFront();
                form.Focus();
            }
        }
    }
}
