/*
 * Subclasses a native window by replacing its window procedure. WinProcEvent is raised for each
 * message before the message goes on to the previous procedure. Attach installs the managed
 * callback and pins it with a GCHandle. Detach restores the old procedure and frees the handle,
 * and it runs by itself when WM_DESTROY arrives. Subscribers are combined without locks.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace AddInJournalClient
{
    class WinProcHook
    {
        public delegate void WinProcHandler(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);
        public event WinProcHandler WinProcEvent
        {
            // Combines against a snapshot and retries if another thread changed m_WinProc in
            // between; this is the same compare-exchange loop C# uses for field-like events.
            add
            {
                WinProcHandler prevHandler;
                WinProcHandler currHandler = m_WinProc;
                do
                {
                    prevHandler = currHandler;
                    WinProcHandler newHandler = (WinProcHandler)System.Delegate.Combine(prevHandler, value);
                    currHandler = Interlocked.CompareExchange<WinProcHandler>(ref m_WinProc, newHandler, prevHandler);
                } while (currHandler != prevHandler);
            }
            // The same retry loop as add, using Delegate.Remove.
            remove
            {
                WinProcHandler prevHandler;
                WinProcHandler currHandler = m_WinProc;
                do
                {
                    prevHandler = currHandler;
                    WinProcHandler newHandler = (WinProcHandler)System.Delegate.Remove(prevHandler, value);
                    currHandler = Interlocked.CompareExchange<WinProcHandler>(ref m_WinProc, newHandler, prevHandler);
                } while (currHandler != prevHandler);
            }
        }

        private WinProcHandler m_WinProc;

        #region Win32 API
        /// <summary>
        /// SetWindowLong index that selects the window procedure.
        /// </summary>
        private const int GWL_WNDPROC = -4;
        /// <summary>
        /// The replaced procedure, needed both to forward messages and to restore it on Detach.
        /// </summary>
        private IntPtr m_oldWndProc = IntPtr.Zero;

        [DllImport("User32", EntryPoint = "SetWindowLong")]
        private extern static IntPtr SetWindowLong(
            IntPtr hWnd,             // handle to window
            int nIndex,              // offset of value to set
            IntPtr newProc);        // new value

        [DllImport("User32", EntryPoint = "CallWindowProc")]
        private extern static int CallWindowProc(
            IntPtr lpPrevWndFunc,      // pointer to previous procedure
            IntPtr hWnd,                // handle to window
            int Msg,                     // message
            int wParam,                  // first message parameter
            IntPtr lParam);            // second message parameter
        #endregion

        IntPtr m_hwnd = IntPtr.Zero;
        public IntPtr Hwnd
        {
            get
            {
                return m_hwnd;
            }
        }

        private delegate int WndProc(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);
        /// <summary>
        /// The field keeps the delegate reachable from managed code; the function pointer handed to
        /// native code does not do that by itself.
        /// </summary>
        private WndProc m_newWndProc = null;

        private System.Runtime.InteropServices.GCHandle m_gcHandle;

        public void Attach(IntPtr hwnd)
        {
            m_hwnd = hwnd;
            m_newWndProc = new WndProc(OnWndProc);
            // The GCHandle keeps the delegate from being collected while native code holds its
            // function pointer.
            m_gcHandle = GCHandle.Alloc(m_newWndProc);
            IntPtr pWndProc = Marshal.GetFunctionPointerForDelegate(m_newWndProc);

            // SetWindowLong returns the previous value, which is the old window procedure.
            m_oldWndProc = SetWindowLong(hwnd, GWL_WNDPROC, pWndProc);
        }

        public void Detach()
        {
            // The guard makes a second Detach, for example after WM_DESTROY has already detached,
            // do nothing.
            if (m_hwnd != IntPtr.Zero)
            {
                SetWindowLong(m_hwnd, GWL_WNDPROC, m_oldWndProc);
                m_hwnd = IntPtr.Zero;
                m_gcHandle.Free();
            }
        }

        int OnWndProc(
            IntPtr hWnd,                // handle to window
            int Msg,                     // message
            int wParam,                  // first message parameter
            IntPtr lParam)            // second message parameter
        {
            if (m_WinProc != null)
            {
                // Subscriber exceptions are swallowed so that the message still reaches the
                // original procedure.
                try
                {
                    m_WinProc(hWnd, Msg, wParam, lParam);
                }
                catch
                {
                    // do nothing
                }
            }

            // On WM_DESTROY the hook removes itself first, and the message is still forwarded
            // below.
            if (Msg == WindowsAPI.WM_DESTROY)
            {
                Detach();
            }

            // Every message is forwarded and the old procedure's result returned, so subscribers
            // observe messages without changing the window's handling.
            return CallWindowProc(m_oldWndProc, hWnd, Msg, wParam, lParam);
        }
    }
}
