using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AddInJournalEngine
{
    /// <summary>
    /// The top-level windows of the calling thread (the host's UI thread), taken when created, and
    /// lookups among them by title or kind.
    /// </summary>
    public class ThreadWindows
    {
        private delegate bool EnumWindowsProc(IntPtr hwnd, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumThreadWindows(int threadId, EnumWindowsProc callback, IntPtr lParam);

        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();

        private readonly List<IntPtr> m_windows = new List<IntPtr>();

        public ThreadWindows()
        {
            EnumThreadWindows(GetCurrentThreadId(), (hwnd, lParam) => { m_windows.Add(hwnd); return true; }, IntPtr.Zero);
        }

        /// <summary>The first window with the title, or zero.</summary>
        public IntPtr FindByName(string title)
        {
            return Find(hwnd => WindowUtil.GetTitle(hwnd) == title);
        }

        /// <summary>The first WPF window with the element name, or zero.</summary>
        public IntPtr FindWPFWindow(string name)
        {
            return Find(hwnd => WindowUtil.IsWPF(hwnd) && WindowUtil.GetWPFWindow(hwnd)?.Name == name);
        }

        public IntPtr FindMessageBox(string title)
        {
            return Find(hwnd => WindowUtil.IsMessageBox(hwnd) && WindowUtil.GetTitle(hwnd) == title);
        }

        public IntPtr FindFileDialog(string title)
        {
            return Find(hwnd => WindowUtil.IsFileDialog(hwnd) && WindowUtil.GetTitle(hwnd) == title);
        }

        public IntPtr FindFolderBrowser(string title)
        {
            return Find(hwnd => WindowUtil.IsFolderBrowser(hwnd) && WindowUtil.GetTitle(hwnd) == title);
        }

        private IntPtr Find(Predicate<IntPtr> match)
        {
            foreach (IntPtr hwnd in m_windows)
                if (match(hwnd)) return hwnd;
            return IntPtr.Zero;
        }
    }
}
