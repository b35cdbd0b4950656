/*
 * Turns a native message box, file dialog or folder browser window handle into a journal name, and
 * finds the handle again from such a name during playback. NameFromWinHandle writes names of the
 * form Kind(type,title), or FolderBrowser(title) for folder browsers. WinHandleFromName reads the
 * method name and parameters back with JournalParser and has a fresh ThreadWindows search for the
 * matching window. IsSupported tells callers whether a name belongs to one of these three kinds.
 */
using System;
using System.Collections.Generic;
using AddInJournalEngine;

namespace AddInJournalClient
{
    static class NativeWindowNamingHelper
    {
        private static readonly String messageBox_str = "MessageBox";
        private static readonly String fileDlg_str = "FileDialog";
        private static readonly String folderBrowser_str = "FolderBrowser";

        /// <summary>
        /// Compares only the method part of the name, so the parameters don't matter; any other
        /// kind yields false.
        /// </summary>
        public static Boolean IsSupported(String winName)
        {
            String method = JournalParser.GetMethodName(winName);
            return method.Equals(messageBox_str) ||
                method.Equals(fileDlg_str) ||
                method.Equals(folderBrowser_str);
        }

        public static String NameFromWinHandle(IntPtr hwnd)
        {
            String name = null;
            // The checks run in this order and the first that matches wins; a handle that matches
            // none of them yields null.
            if (WindowUtil.IsMessageBox(hwnd))
            {
                MessageBoxEnum msgBoxType = WindowUtil.GetMessageBoxType(hwnd);
                String className = WindowUtil.GetClassName(hwnd);
                String title = WindowUtil.GetTitle(hwnd);
                // Example: a message box of type T titled X gives MessageBox(T,X'), where X' is X
                // after JournalParser.Encode.
                name = String.Format("{0}({1},{2})",
                    messageBox_str, msgBoxType, JournalParser.Encode(title));
            }
            else if (WindowUtil.IsFileDialog(hwnd))
            {
                FileDialogEnum fileDlgType = WindowUtil.GetFileDialogType(hwnd);
                String className = WindowUtil.GetClassName(hwnd);
                String title = WindowUtil.GetTitle(hwnd);
                name = String.Format("{0}({1},{2})",
                    fileDlg_str, fileDlgType, JournalParser.Encode(title));
            }
            else if (WindowUtil.IsFolderBrowser(hwnd))
            {
                String title = WindowUtil.GetTitle(hwnd);
                name = String.Format("{0}({1})",
                    folderBrowser_str, JournalParser.Encode(title));
            }
            return name;
        }

        public static IntPtr WinHandleFromName(String winName)
        {
            String method = JournalParser.GetMethodName(winName);
            System.Collections.Generic.IList<String> paras = JournalParser.GetMethodParameters(winName);

            if (method.Equals(messageBox_str))
            {
                ThreadWindows threadWins = new ThreadWindows();
                // Index 1 is the title, because index 0 holds the box or dialog type written by
                // NameFromWinHandle.
                return threadWins.FindMessageBox(paras[1]);
            }
            else if (method.Equals(fileDlg_str))
            {
                ThreadWindows threadWins = new ThreadWindows();
                return threadWins.FindFileDialog(paras[1]);
            }
            else if (method.Equals(folderBrowser_str))
            {
                ThreadWindows threadWins = new ThreadWindows();
                // Folder browser names carry only the title, so it sits at index 0.
                return threadWins.FindFolderBrowser(paras[0]);
            }

            // A name of any other kind gives IntPtr.Zero.
            return IntPtr.Zero;
        }
    }
}
