/*
 * Records a WPF window being closed through the system close command and replays it by closing the
 * window. AddEventHandlers subclasses the window's HWND with a WinProcHook so that OnWinProc sees
 * its raw messages.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;

using AddInJournalEngine;
using System.Windows.Interop;

namespace AddInJournalClient
{
    class WPFJournalWindow : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            WinProcHook hook = new WinProcHook();
            hook.WinProcEvent += new WinProcHook.WinProcHandler(OnWinProc);
            // WindowInteropHelper gives IntPtr.Zero until the window has an HWND, so the window
            // must already be created here.
            IntPtr hwnd = new WindowInteropHelper(Get<Window>()).Handle;
            hook.Attach(hwnd);
        }

        void OnWinProc(IntPtr hWnd, int Msg, int wParam, IntPtr lParam)
        {
            try
            {
                // SC_CLOSE arrives through WM_SYSCOMMAND when the user closes the window from the
                // title bar or the system menu.
                if (Msg == WindowsAPI.WM_SYSCOMMAND && wParam == WindowsAPI.SC_CLOSE)
                {
                    Record("Close");
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        void Close()
        {
            Get<Window>().Close();
        }
    }
}
