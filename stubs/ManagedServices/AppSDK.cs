// Stands in for ManagedServices.AppSDK of the 3D-content host: the host's main window and the set-up
// of WPF windows that it owns. The host's main window is the main window of this process.
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace ManagedServices
{
    public static partial class AppSDK
    {
        public static IntPtr GetMaxHWND()
        {
            return Process.GetCurrentProcess().MainWindowHandle;
        }

        /// <summary>
        /// Gives a window that has no owner yet the main window as owner, so it stays above it.
        /// </summary>
        public static void ConfigureWindowForMax(Window window)
        {
            WindowInteropHelper helper = new WindowInteropHelper(window);
            if (helper.Owner == IntPtr.Zero)
            {
                helper.Owner = GetMaxHWND();
            }
        }
    }
}
